/*
 * Declares a dual COM interface with one method that takes an integer, a variable description and
 * typedefs, returns an integer and hands back a Variables object through an out parameter. The
 * file also declares the VEStateTypeConstants enum used by IVDBEPropertyBase.State.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using torneTec.Common.BasicVarDesc;
    using torneTec.Common.DataTypes;

    [ComImport, Guid("493FD6D6-3AF3-43FE-A005-AD7AC7CECF8E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVEVariablesFromMapFile
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        int StartGeneration([In] int lVal, [In, MarshalAs(UnmanagedType.Interface)] VariableDescription piVariableDescription, [In, MarshalAs(UnmanagedType.Interface)] Typedefs piTypedefs, [MarshalAs(UnmanagedType.Interface)] out Variables ppiVariables);
    }

    /// <summary>
    /// The values 0, 1 and 2 are what crosses the COM boundary, so members may be reordered but
    /// never renumbered.
    /// </summary>
    [Guid("70110148-B8EF-4656-953D-B3463BDABE90")]
    public enum VEStateTypeConstants
    {
        vestcCopy = 2,
        vestcEdit = 1,
        vestcNew = 0
    }
}
