using System.Collections.Generic;

namespace TelriZa.IxteNor.ServerDemo
{
    /// <summary>
    /// The built-in plugins of a comma separated list such as "js,as3", each once, in list order.
    /// </summary>
    public class PluginsList
    {
        private List<string> _plugins = new List<string>();

        public List<string> Plugins
        {
            get { return this._plugins; }
        }

        public void Reset()
        {
            this._plugins.Clear();
        }

        public void ParsePluginsList(string list)
        {
            foreach (string part in list.Split(','))
            {
                string plugin = part.Trim();
                if (plugin.Length > 0 && !this._plugins.Contains(plugin))
                    this._plugins.Add(plugin);
            }
        }
    }
}
