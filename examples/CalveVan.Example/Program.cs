using System;
using System.IO;
using System.Threading.Tasks;
using CalveVan;

// A background operation fails; its failure is reported as a BackgroundOperationException that
// carries the cause as inner exception.
try
{
    await Task.Run(() => File.ReadAllText("/no/such/calibration.bin"));
}
catch (Exception cause)
{
    var error = new BackgroundOperationException("Loading the calibration in the background failed.", cause);
    Console.WriteLine("Message: " + error.Message);
    Console.WriteLine("Cause:   " + error.InnerException.GetType().Name + ": " + error.InnerException.Message);
}
