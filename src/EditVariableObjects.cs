/*
 * Lets code write new EditVariableObjects() to create EditVariableObjectsClass, used through
 * IVEEditVariableObjects.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System.Runtime.InteropServices;

    [ComImport(), Guid("25B32A7A-6F52-4680-90DB-38D911EBEEFF"), CoClass(typeof(EditVariableObjectsClass))]
    public interface EditVariableObjects : IVEEditVariableObjects
    {
    }
}
