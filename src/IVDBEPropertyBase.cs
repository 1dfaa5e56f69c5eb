/*
 * Declares an IUnknown-based COM interface that is called through its vtable, not IDispatch. It
 * holds a read-only flag, a variable description, scalings, typedefs, a block group and a
 * VEStateTypeConstants state, each as a get/set property pair. A further method hands over an
 * aggregate object.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using torneTec.Common.BasicVarDesc;

    /// <summary>
    /// For an IUnknown interface, the order of the members fixes their vtable slots, so reordering
    /// or inserting members breaks every call into the COM object.
    /// </summary>
    [Guid("D6F0534C-2492-4DC4-BE3B-18EA0C7B5A92"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IVDBEPropertyBase
    {
        [DispId(0x60030000)]
        int ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60030002)]
        VariableDescription VariableDescription { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60030004)]
        Scalings Scalings { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60030006)]
        Typedefs Typedefs { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60030008)]
        BlockGroup BlockGroup { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The values come from VEStateTypeConstants: vestcNew 0, vestcEdit 1, vestcCopy 2.
        /// ComAliasName keeps the type-library alias so the property maps back to that enum.
        /// </summary>
        [ComAliasName("torneTec.CmnDSVariableEditDialogsLib5.VEStateTypeConstants"), DispId(0x6003000a)]
        VEStateTypeConstants State { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("torneTec.CmnDSVariableEditDialogsLib5.VEStateTypeConstants")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("torneTec.CmnDSVariableEditDialogsLib5.VEStateTypeConstants")] set; }
        /// <summary>
        /// Unlike the properties it has no DispId, and it takes a raw IUnknown, so any COM object
        /// can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAggregateObject([In, MarshalAs(UnmanagedType.IUnknown)] object pivdObject);
    }
}
