// The start: loads scene 0 of the build, runs its first frame, then one typed command a line.
using System;
using UnityEngine;

Host.Start();
Engine.Frame();
Host.Do("show");
string line;
while (!Engine.quit && (line = Console.ReadLine()) != null && line.Trim() != "quit")
{
	if (Console.IsInputRedirected) Console.WriteLine("> " + line);
	if (line.Trim() != "") Host.Do(line);
}
