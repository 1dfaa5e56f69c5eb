/*
 * Lets new VariablesFromMapFile() create VariablesFromMapFileClass, used through the
 * IVEVariablesFromMapFile members.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System.Runtime.InteropServices;

    [ComImport(), Guid("493FD6D6-3AF3-43FE-A005-AD7AC7CECF8E"), CoClass(typeof(VariablesFromMapFileClass))]
    public interface VariablesFromMapFile : IVEVariablesFromMapFile
    {
    }
}
