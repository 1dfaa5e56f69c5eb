// Stand-in for the BasicVarDesc type library (torneTec.Common.BasicVarDesc), which is not available here:
// only the types that this library names, without members, since it calls none.
namespace torneTec.Common.BasicVarDesc {
    public interface VariableDescription { }

    public interface VariableDescriptions { }

    public interface Typedefs { }

    public interface Variables { }

    public interface Scalings { }

    public interface BlockGroup { }

    public enum VDVariableTypeConstants { }
}
