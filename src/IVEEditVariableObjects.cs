/*
 * Declares a dual COM interface with two methods; each takes a scalings or typedefs object
 * together with a variable description. EditVariableObjectsClass implements it.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using torneTec.Common.BasicVarDesc;

    /// <summary>
    /// Dual means callers can bind through the vtable or through IDispatch by DispId, so both the
    /// member order and the DispIds must stay as they are.
    /// </summary>
    [ComImport(), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("25B32A7A-6F52-4680-90DB-38D911EBEEFF")]
    public interface IVEEditVariableObjects
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void EditScalings([In, MarshalAs(UnmanagedType.Interface)] Scalings pScalingsTemp, [MarshalAs(UnmanagedType.Interface), In] VariableDescription pVarDesc);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void EditTypedefs([MarshalAs(UnmanagedType.Interface), In] Typedefs pTypedefsTemp, [In, MarshalAs(UnmanagedType.Interface)] VariableDescription pVarDesc);
    }
}
