// Stand-in for the Serialization type library (torneTec.Common.Serialization), which is not available here:
// only the type that this library names.
namespace torneTec.Common.Serialization {
    public interface IDSSerialize { }
}
