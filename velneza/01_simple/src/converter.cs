/*
 * Converts the presentation named by the first argument into a Flash file at the path in the
 * second, opening, generating and closing through one converter object in that order.
 */
using System;
using System.IO;
using ixteNor;

namespace velneza {
    class converter {
        static void Main(string[] args) {
            if (args.Length < 2) {
                Console.Out.WriteLine("01_simple.exe <input Ppt> <output SWF>");
                return;
            }

            // The output path is split because GenerateFlash takes directory and file name
            // separately, so "C:\out\deck.swf" gives "C:\out" and "deck.swf".
            FileInfo outputFile = new FileInfo(args[1]);
            PresentationConverter converter = new PresentationConverterClass();
            try {
                converter.OpenPresentation(args[0]);
                converter.GenerateFlash(outputFile.DirectoryName, outputFile.Name, OutputMode.OM_SOLID, "NavigationPanel", "");
                converter.ClosePresentation();
            } catch (Exception) {
                // Any exception prints the converter's own error text rather than the exception's
                // message.
                Console.Out.WriteLine("Error: " + converter.LastErrorDescription);
            }
        }
    }
}
