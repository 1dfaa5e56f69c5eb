/*
 * Declares a dual COM interface with two entry points that both take a VariableDescriptions
 * collection; ShowDlg also takes an integer argument and DoBatchMode does not. MapFileClass
 * implements it.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using torneTec.Common.BasicVarDesc;

    [Guid("1B6D90AA-B4AF-48F6-93E0-C06A5BC5E2B5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IVEMapFile
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void ShowDlg([In] int lVal, [In, MarshalAs(UnmanagedType.Interface)] VariableDescriptions pivardes);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void DoBatchMode([In, MarshalAs(UnmanagedType.Interface)] VariableDescriptions pivardes);
    }
}
