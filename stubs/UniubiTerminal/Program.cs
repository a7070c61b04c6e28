// A Uniubi face terminal to run by hand, as a machine of its own: starts the stand-in
// Uniubi.DeviceListener on 127.0.0.1 at the port given and, for each line typed (a person's id),
// adds a pass of that person at the current time (DeviceListener.AddRecord), as if the face had
// been shown. End of input (Ctrl+D) stops it.
using System;

namespace UniubiTerminal
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("Usage: mono UniubiTerminal.exe <port>");
                return 2;
            }
            try
            {
                if (!Uniubi.DeviceListener.Start(port)) throw new InvalidOperationException("not listening");
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Cannot listen on 127.0.0.1:" + port + ": " + ex.Message);
                return 1;
            }
            Console.WriteLine("Uniubi terminal on 127.0.0.1:" + port + ". Type a person's id and Enter for a pass; Ctrl+D stops it.");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string id = line.Trim();
                if (id.Length == 0) continue;
                DateTime now = DateTime.Now;
                Uniubi.DeviceListener.AddRecord(port, id, now);
                Console.WriteLine("Pass of " + id + " at " + now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            Uniubi.DeviceListener.StopAll();
            return 0;
        }
    }
}
