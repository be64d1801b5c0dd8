using System;
using PortableINSITECore;

// Runs the engine's jobs once each: initialize, two requests, one monitor, then release.
var engine = new PICWrapper();
engine.Initialize(args.Length > 0 ? args[0] : "ECM engine 6.7L");
Console.WriteLine("Execute: " + engine.Execute("read fault codes"));
Console.WriteLine("Execute: " + engine.Execute("read engine speed"));
Console.WriteLine("Monitor: " + engine.Monitor("coolant temperature"));
engine.ReleasePICInstance();
engine.Dispose();
Console.WriteLine("Released and disposed.");
