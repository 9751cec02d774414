using System.Collections.Generic;
using System.Text;
using TelriZa.IxteNor.ServerDemo.SourceGenerators;

namespace TelriZa.IxteNor.ServerDemo
{
    /// <summary>
    /// Writes the ixteNorSDK.exe command line of a job: the program, the process (the key owner:
    /// conversion, thumbnails or scan), the source, the destination, the mode of a conversion,
    /// then each changed key of that process that the command line takes, as its key and value.
    /// </summary>
    public class CommandLineGenerator
    {
        public string Generate(Dictionary<KeyName, ConversionKey> keys, string source, string dest,
            ProcessType processType, Mode mode)
        {
            KeyOwner owner = (KeyOwner)processType;
            StringBuilder line = new StringBuilder(Constants.Strings.IXTENOR_FILE_NAME);
            line.Append(' ').Append(owner.ToString().ToLowerInvariant());
            line.Append(' ').Append(Quote(source));
            if (processType != ProcessType.Scan)
                line.Append(' ').Append(Quote(dest));
            if (processType == ProcessType.Conversion)
                line.Append(" --mode ").Append(mode.ToString().ToLowerInvariant());

            foreach (ConversionKey key in keys.Values)
            {
                if (key.IsDefault || key.KeyOwner != owner ||
                    (key.SourceTarget & Source.CommandLine) != Source.CommandLine)
                    continue;
                line.Append(' ').Append(key.Key);
                if (key.Value.Length > 0)
                    line.Append(' ').Append(key.Value.StartsWith("\"") ? key.Value : Quote(key.Value));
            }
            return line.ToString();
        }

        /// <summary>
        /// Quotes a value that holds a space or is empty.
        /// </summary>
        private string Quote(string value)
        {
            if (value.Length > 0 && value.IndexOf(' ') < 0)
                return value;
            return "\"" + value + "\"";
        }
    }
}
