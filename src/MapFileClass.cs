/*
 * Exposes a creatable COM class that implements IVEMapFile: `new` activates the COM object
 * registered under this class GUID. Its extern ShowDlg and DoBatchMode forward each call to that
 * object, using the same DispIds as the interface.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using torneTec.Common.BasicVarDesc;
    using torneTec.Common.DataTypes;
    using torneTec.Common.Serialization;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("38C95F1A-94F4-4957-B3D5-9A411631BA88"), ClassInterface(ClassInterfaceType.None), ComImport()]
    public class MapFileClass : IVEMapFile, MapFile
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void ShowDlg([In] int lVal, [In, MarshalAs(UnmanagedType.Interface)] VariableDescriptions pivardes);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoBatchMode([In, MarshalAs(UnmanagedType.Interface)] VariableDescriptions pivardes);
    }
}
