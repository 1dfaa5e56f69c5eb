/*
 * Lets new VEGlobalOptions() create a VEGlobalOptionsClass, used through IVEGlobalOptions members.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System.Runtime.InteropServices;

    [ComImport(), Guid("DC39F62E-7B4E-4471-8D67-738E4953D92D"), CoClass(typeof(VEGlobalOptionsClass))]
    public interface VEGlobalOptions : IVEGlobalOptions
    {
    }
}
