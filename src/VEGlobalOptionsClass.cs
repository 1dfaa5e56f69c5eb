/*
 * Exposes a creatable COM class that implements IVEGlobalOptions: `new` activates the COM object
 * registered under this class GUID. Each extern method forwards its call to that object, so the
 * option values live on the COM side and the class has no managed fields.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using torneTec.Common.BasicVarDesc;
    using torneTec.Common.DataTypes;
    using torneTec.Common.Serialization;

    /// <summary>
    /// With ClassInterfaceType.None no extra class interface is generated, so members are reached
    /// through the implemented interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("03D2AC85-033A-40C4-A7CC-7530B0F44437"), ComImport()]
    public class VEGlobalOptionsClass : IVEGlobalOptions, VEGlobalOptions
    {
        /// <summary>
        /// The BSTR result is converted into a managed string by the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSelectedDefaultTypedefName([In, ComAliasName("BASICVARDESC.VDVariableTypeConstants")] VDVariableTypeConstants tVarType);
        /// <summary>
        /// Val is marshalled as a BSTR, and a null string goes across as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060001)]
        public virtual extern void SetSelectedDefaultTypedefName([In, ComAliasName("BASICVARDESC.VDVariableTypeConstants")] VDVariableTypeConstants tVarType, [In, MarshalAs(UnmanagedType.BStr)] string Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSelectedDefaultScalingName([In, ComAliasName("BASICVARDESC.VDVariableTypeConstants")] VDVariableTypeConstants tVarType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060003)]
        public virtual extern void SetSelectedDefaultScalingName([In, ComAliasName("BASICVARDESC.VDVariableTypeConstants")] VDVariableTypeConstants tVarType, [In, MarshalAs(UnmanagedType.BStr)] string Val);
        /// <summary>
        /// Serialize and Deserialize take the same IDSSerialize type, so one serializer kind serves
        /// both for writing the options and for reading them back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000c)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IDSSerialize piSer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000d)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IDSSerialize piSer);
        /// <summary>
        /// Takes a whole list of names per variable type as one IStrings pointer, whereas the
        /// selected-name setters take a single BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000e)]
        public virtual extern void SetDefaultTypedefNames([In, ComAliasName("BASICVARDESC.VDVariableTypeConstants")] VDVariableTypeConstants tVarType, [In, MarshalAs(UnmanagedType.Interface)] IStrings piTypeNames);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000f)]
        public virtual extern void SetDefaultScalingNames([In, ComAliasName("BASICVARDESC.VDVariableTypeConstants")] VDVariableTypeConstants tVarType, [In, MarshalAs(UnmanagedType.Interface)] IStrings piTypeNames);
    }
}
