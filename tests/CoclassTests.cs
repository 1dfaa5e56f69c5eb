/*
 * Checks, for each of the four coclass interfaces, that its CoClass type implements it, that it
 * carries the GUID of its base interface, and that the class gives every base-interface method the
 * same DispId as the interface does.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5.Tests {
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class CoclassTests {
        [Fact]
        public void EachCoclassInterfaceNamesAClassThatImplementsItUnderTheInterfaceDispIds() {
            foreach (Type coclass in new[] { typeof(VariablesFromMapFile), typeof(EditVariableObjects), typeof(MapFile), typeof(VEGlobalOptions) }) {
                Type created = coclass.GetCustomAttribute<CoClassAttribute>().CoClass;
                // GetInterfaces returns every inherited interface, so Single throws unless the
                // coclass interface has exactly one in total.
                Type ive = coclass.GetInterfaces().Single();
                Assert.True(coclass.IsAssignableFrom(created), coclass.Name);
                Assert.Equal(ive.GUID, coclass.GUID);
                InterfaceMapping map = created.GetInterfaceMap(ive);
                for (int index = 0; index < map.InterfaceMethods.Length; index++) {
                    Assert.Equal(map.InterfaceMethods[index].GetCustomAttribute<DispIdAttribute>().Value, map.TargetMethods[index].GetCustomAttribute<DispIdAttribute>().Value);
                }
            }
        }
    }
}
