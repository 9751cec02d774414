/*
 * Opens a PowerPoint file, writes it as separate Flash output into a directory with an optional
 * name prefix, then closes it, printing the converter's last error on failure.
 */
using System;
using ixteNor;


namespace velneza
{
	class Converter
	{
		static void Main(string[] args)
		{
			// Input file and output directory are required; the prefix defaults to empty.
			if (args.Length < 2) {
				Console.WriteLine("04_separate_flash_slides.exe <input Ppt> <output directory> [file name prefix]");
				return;
			}
				
			PresentationConverter converter = new PresentationConverterClass();
			try {
				// Open PowerPoint presentation file
				converter.OpenPresentation(args[0]);
				
				// Generate Flash file
				converter.GenerateFlash(
					args[1],
					args.Length > 2 ? args[2] : "",
					OutputMode.OM_SEPARATE,
					"", "");
				
				// Close PowerPoint presentation
				converter.ClosePresentation();
			} catch (Exception) {
				// Reports the converter's own error text, not the exception message.
				Console.Out.WriteLine("Error: " + converter.LastErrorDescription);
			}
		}
	}
}
