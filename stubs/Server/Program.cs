// Stand-in for the game's servers: a console program that starts, on 127.0.0.1 with the ports of
// server.ini (beside this file), the static files of the hot update (the folder www/), the HTTP game
// API (its AES key shared with the client's settings, and the XOR code of the client's digest step),
// the TCP battle room and the real-time PVP room (KCP over UDP).
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Extensions.Hosting;

namespace Server
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string home = FindHome();
            Dictionary<string, string> settings = LoadSettings(Path.Combine(home, "server.ini"));
            var files = StaticFiles.Start(Path.Combine(home, settings["www"]), int.Parse(settings["port"]));
            Console.WriteLine("static files of " + settings["www"] + " at " + StaticFiles.Url(files));
            var room = BattleRoom.Start(int.Parse(settings["roomPort"]));
            Console.WriteLine("battle room at 127.0.0.1:" + room.Port);
            var api = GameApi.Start(int.Parse(settings["apiPort"]), settings["aesKey"], int.Parse(settings["xorCode"]), room.Port);
            Console.WriteLine("game API at " + StaticFiles.Url(api));
            var pvp = new KcpRoom(int.Parse(settings["pvpPort"]), long.Parse(settings["pvpTimeout"]) * 1000);
            Console.WriteLine("real-time PVP room at udp://127.0.0.1:" + pvp.Port);
            files.WaitForShutdown();
            return 0;
        }

        // "key=value" lines.
        public static Dictionary<string, string> LoadSettings(string file)
        {
            var settings = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(file))
            {
                int at = line.IndexOf('=');
                if (at > 0) settings[line.Substring(0, at).Trim()] = line.Substring(at + 1).Trim();
            }
            return settings;
        }

        // The folder of server.ini: this project's folder, above the build output.
        static string FindHome()
        {
            for (string dir = AppContext.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir))
                if (File.Exists(Path.Combine(dir, "server.ini"))) return dir;
            return Directory.GetCurrentDirectory();
        }
    }
}
