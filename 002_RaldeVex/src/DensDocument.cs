/*
 * Opens a PDF through Process.Start, picking its language folder from the current thread culture.
 * Any culture without a listed exact match falls back to the EN folder.
 */
using System.Diagnostics;
using System.Threading;

namespace RaldeVex
{
    class DensDocument
    {
        public static void Show()
        {
            // Only exact names match, so "de-AT" ends in the EN fallback.
            string res = Thread.CurrentThread.CurrentCulture.ToString();
            if (res == "es-ES") { dens_process("ES"); return; }
            if (res == "fr-FR") { dens_process("FR"); return; }
            if (res == "pl-PL") { dens_process("PL"); return; }
            if (res == "de-DE") { dens_process("DE"); return; }
            if (res == "ru-RU") { dens_process("RU"); return; }
            if (res == "ro-RO") { dens_process("RO"); return; }
            if (res == "en-GB") { dens_process("EN"); return; }
            dens_process("EN");
        }

        public static void dens_process(string lang)
        {
            string fname = "dens_landedexru.pdf";
            Process proc = new Process();
            // The path is relative, so it is resolved against the process working directory.
            proc.StartInfo.FileName = "Densities\\" + lang + "\\" + fname;
            proc.Start();
        }
    }
}
