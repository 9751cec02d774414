/*
 * Prints every skin that a presentation converter exposes, showing its name, id, alias and Flash
 * Player version; any exception is caught and only its message is printed.
 */
using System;
using ixteNor;

namespace list_skins {

   
    class SkinList {
        static void Main(string[] args) {
            try {
                PresentationConverter converter
                    = new PresentationConverterClass();
                foreach (Skin skin in converter.Skins) {
                    Console.WriteLine("Skin \tname: \"" + skin.Name +
                        "\", id: \"" + skin.Id
                        + "\"\n\talias: \"" + skin.Alias
                        + "\", Flash Player Version: " + skin.SwfVersion);
                }
            } catch (Exception e) {
                // Failure to create the converter also lands here, so the program ends without a
                // stack trace.
                Console.WriteLine(e.Message); 
            }
        }
    }
}
