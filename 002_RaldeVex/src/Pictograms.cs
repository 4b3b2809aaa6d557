/*
 * Opens a pictogram PDF in the language of the current thread's culture by starting a process on a
 * relative path under the Pictograms folder.
 */
using System;

using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml;

namespace RaldeVex
{
    class Pictograms
    {
        /// <summary>
        /// The Process objects are started but never kept or disposed, and nothing waits for them,
        /// so the method returns straight after the start.
        /// </summary>
        public static void DisplayPDF()
        {
            // ToString gives the full culture name such as "fr-FR". Matching below is exact, so
            // "fr-CA" or "de-AT" fall through to English.
            String culture = System.Threading.Thread.CurrentThread.CurrentCulture.ToString();

            // Both en-GB and every unlisted culture, for example "en-US", open the EN file.
            if (culture == "es-ES")
                new System.Diagnostics.Process { StartInfo = { FileName = @"Pictograms\ES\picto.pdf" } }.Start();
            else if (culture == "fr-FR")
                new System.Diagnostics.Process { StartInfo = { FileName = @"Pictograms\FR\picto.pdf" } }.Start();
            else if (culture == "pl-PL")
                new System.Diagnostics.Process { StartInfo = { FileName = @"Pictograms\PL\picto.pdf" } }.Start();
            else if (culture == "de-DE")
                new System.Diagnostics.Process { StartInfo = { FileName = @"Pictograms\DE\picto.pdf" } }.Start();
            else if (culture == "ru-RU")
                new System.Diagnostics.Process { StartInfo = { FileName = @"Pictograms\RU\picto.pdf" } }.Start();
            else if (culture == "ro-RO")
                new System.Diagnostics.Process { StartInfo = { FileName = @"Pictograms\RO\picto.pdf" } }.Start();
            else if (culture == "en-GB")
                new System.Diagnostics.Process { StartInfo = { FileName = @"Pictograms\EN\picto.pdf" } }.Start();
            else // default to english
                new System.Diagnostics.Process { StartInfo = { FileName = @"Pictograms\EN\picto.pdf" } }.Start();

        }
    }
}
