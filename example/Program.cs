using System;
using MP3_to_PES2014_s_playlist_by_mivatro;

// dotnet run --project example -- PROGRAM [ARGUMENTS]   or   -- cmd COMMAND...
if (args[0] == "cmd")
    Console.Write(Consolerun.RunCmd(args[1..]));
else
    Console.Write(Consolerun.Run(args[0], args.Length > 1 ? args[1] : string.Empty));
