/*
 * Lets new MapFile() create a MapFileClass, used through IVEMapFile.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System.Runtime.InteropServices;

    [ComImport(), Guid("1B6D90AA-B4AF-48F6-93E0-C06A5BC5E2B5"), CoClass(typeof(MapFileClass))]
    public interface MapFile : IVEMapFile
    {
    }
}
