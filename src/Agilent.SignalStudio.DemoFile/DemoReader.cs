/*
 * Loads demo signal files embedded as manifest resources and returns each whole as a byte array.
 * Every Read method opens the resource by its full name, sizes a buffer from the stream length,
 * reads into it and closes the stream. Nothing is cached, so each call reads afresh.
 */
using System.Reflection;
using System.IO;

namespace Agilent.SignalStudio.DemoFile
{
    public class DemoFileReader
    {
        /// <summary>
        /// Set once in the constructor to the assembly containing this class, so every Read method
        /// searches only its resources.
        /// </summary>
        Assembly assembly;

        public DemoFileReader()
        {
            assembly = Assembly.GetExecutingAssembly();
        }

        public byte[] ReadPalDemo()
        {
            // Resource names are namespace-qualified. If no resource matches, the stream is null
            // and the Length access throws.
            Stream Astream = assembly.GetManifestResourceStream("Agilent.SignalStudio.DemoFile.DemoPal.ts");
            byte[] Dest = new byte[Astream.Length];
            Astream.Read(Dest, 0, Dest.Length);
            Astream.Close();
            return Dest;
        }

        public byte[] ReadNtscDemo()
        {
            Stream Astream = assembly.GetManifestResourceStream("Agilent.SignalStudio.DemoFile.DemoNTSC.ts");
            byte[] Dest = new byte[Astream.Length];
            Astream.Read(Dest, 0, Dest.Length);
            Astream.Close();
            return Dest;
        }

        public byte[] ReadHDDemo()
        {
            Stream Astream = assembly.GetManifestResourceStream("Agilent.SignalStudio.DemoFile.DemoHD.ts");
            byte[] Dest = new byte[Astream.Length];
            Astream.Read(Dest, 0, Dest.Length);
            Astream.Close();
            return Dest;
        }

        public byte[] ReadOneSegDemo()
        {
            Stream Astream = assembly.GetManifestResourceStream("Agilent.SignalStudio.DemoFile.DemoOneseg.ts");
            byte[] Dest = new byte[Astream.Length];
            Astream.Read(Dest, 0, Dest.Length);
            Astream.Close();
            return Dest;
        }

        public byte[] ReadCmmbDemo()
        {
            // This resource is an .mfs file rather than a .ts file like the others.
            Stream Astream = assembly.GetManifestResourceStream("Agilent.SignalStudio.DemoFile.ColorBar_Muxed_4Frame.mfs");
            byte[] Dest = new byte[Astream.Length];
            Astream.Read(Dest, 0, Dest.Length);
            Astream.Close();
            return Dest;
        }
    }
}
