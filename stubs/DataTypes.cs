// Stand-in for the DataTypes type library (torneTec.Common.DataTypes), which is not available here:
// only the type that this library names.
namespace torneTec.Common.DataTypes {
    public interface IStrings { }
}
