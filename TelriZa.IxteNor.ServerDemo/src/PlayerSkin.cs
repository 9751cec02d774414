namespace TelriZa.IxteNor.ServerDemo
{
	/// <summary>
	/// Represents player skin.
	/// </summary>
	public class PlayerSkin
	{
		private string _name;
		private string _src;
		private string _coreModule;
		private int _swfVersion;

		public string Name
		{
			get { return _name; } 
			set { _name = value; }
		}

		/// <summary>
		/// Flash player version the skin needs.
		/// </summary>
		public int SwfVersion
		{
			get { return _swfVersion; } 
			set { _swfVersion = value; }
		}

		public string Src
		{
			get { return _src; } 
			set { _src = value; }
		}

		public string CoreModule
		{
			get { return _coreModule; } 
			set { _coreModule = value; }
		}
	}
}
