namespace Calrito.Dts
{
    partial class CSWrap
    {
        // this is a helper class that serves as a dummy wrapper so
        // we can eliminate DTS namespaces from the code analyzer output
    }
}
