/*
 * Exposes a creatable COM class: `new` activates the COM object registered under this class GUID,
 * and each extern method hands its call straight to that object. Callers can also reach the two
 * edit methods through IVEEditVariableObjects.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using torneTec.Common.BasicVarDesc;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4D404BCB-4871-4ADC-ABF5-97EB39E8A649"), ComImport()]
    public class EditVariableObjectsClass : IVEEditVariableObjects, EditVariableObjects
    {
        /// <summary>
        /// Both arguments cross to the COM side as interface pointers, and DispIds 1 and 2 are
        /// shared with the matching IVEEditVariableObjects members.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditScalings([In, MarshalAs(UnmanagedType.Interface)] Scalings pScalingsTemp, [In, MarshalAs(UnmanagedType.Interface)] VariableDescription pVarDesc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void EditTypedefs([MarshalAs(UnmanagedType.Interface), In] Typedefs pTypedefsTemp, [MarshalAs(UnmanagedType.Interface), In] VariableDescription pVarDesc);
    }
}
