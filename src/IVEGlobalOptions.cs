/*
 * Declares a dual COM interface for option values keyed by variable type. For each
 * VDVariableTypeConstants value it gets and sets a selected default typedef name and scaling name
 * as BSTR strings. It also sets the full lists of default typedef and scaling names from an
 * IStrings object, and writes or reads the settings through an IDSSerialize object. The file also
 * declares VEGlobalOptionsFlags, whose bit values can be combined.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using torneTec.Common.BasicVarDesc;
    using torneTec.Common.DataTypes;
    using torneTec.Common.Serialization;

    [ComImport(), Guid("DC39F62E-7B4E-4471-8D67-738E4953D92D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVEGlobalOptions
    {
        /// <summary>
        /// The tVarType argument picks which variable type's selection is read, and the BSTR result
        /// is turned into a managed string by the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectedDefaultTypedefName([In, ComAliasName("BASICVARDESC.VDVariableTypeConstants")] VDVariableTypeConstants tVarType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060001)]
        void SetSelectedDefaultTypedefName([In, ComAliasName("BASICVARDESC.VDVariableTypeConstants")] VDVariableTypeConstants tVarType, [MarshalAs(UnmanagedType.BStr), In] string Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectedDefaultScalingName([In, ComAliasName("BASICVARDESC.VDVariableTypeConstants")] VDVariableTypeConstants tVarType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060003)]
        void SetSelectedDefaultScalingName([In, ComAliasName("BASICVARDESC.VDVariableTypeConstants")] VDVariableTypeConstants tVarType, [MarshalAs(UnmanagedType.BStr), In] string Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000c)]
        void Serialize([In, MarshalAs(UnmanagedType.Interface)] IDSSerialize piSer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000d)]
        void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IDSSerialize piSer);
        /// <summary>
        /// The names arrive as one IStrings interface pointer for each variable type, whereas the
        /// setters above take a single name.
        /// </summary>
        [DispId(0x6006000e), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultTypedefNames([In, ComAliasName("BASICVARDESC.VDVariableTypeConstants")] VDVariableTypeConstants tVarType, [MarshalAs(UnmanagedType.Interface), In] IStrings piTypeNames);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000f)]
        void SetDefaultScalingNames([In, ComAliasName("BASICVARDESC.VDVariableTypeConstants")] VDVariableTypeConstants tVarType, [In, MarshalAs(UnmanagedType.Interface)] IStrings piTypeNames);
    }

    /// <summary>
    /// Each value is a distinct power of two, so flags can be OR-ed together:
    /// vegoUseDisplayIdentifier | vegoBatchMode gives 1 | 4 = 5, and masking 5 with vegoBatchMode
    /// gives 4.
    /// </summary>
    [Guid("EB2D7C00-2C87-4509-A5AA-95B15B3D0F3C")]
    public enum VEGlobalOptionsFlags
    {
        /// <summary>
        /// The members are not in numeric order; only the assigned values matter to the COM side,
        /// so keep the numbers when reordering.
        /// </summary>
        vegoAutoSymbAssignByName = 2,
        vegoBatchMode = 4,
        vegoUseDisplayIdentifier = 1,
        vegoUseStructureNotation = 0x10,
        vegoValidLicense = 8
    }
}
