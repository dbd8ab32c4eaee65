// The Player: the game's start. Runs a session of commands (a file, or standard input) as Unity would run the scripts.
using System;
using System.IO;
using UnityEngine;

var session = new Session(Console.WriteLine);
var input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
for (string line; !Engine.quit && (line = input.ReadLine()) != null;)
    session.Run(line);
return session.failed ? 1 : 0;
