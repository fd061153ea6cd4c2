/*
 * Sets enabled flags and permission masks for cameras 5 and 6 on a manager held on the stack,
 * checks the predicates, then clears the manager.
 */
using Xunit;

namespace Tests
{
    public unsafe class NativeLayerTests
    {
        [Fact]
        public void PermissionPredicatesAnswerFromManagerBits()
        {
            var oManager = new CUserPermissionManager();
            CUserPermissionManager* pManager = &oManager;
            Module1.SetGlobalPermission(pManager, 0x2);
            Module1.SetCameraEnabled(pManager, 5, true);
            Module1.SetCameraPermission(pManager, 5, 0x1 | 0x40);
            Module1.SetCameraEnabled(pManager, 6, true);
            Module1.SetCameraPermission(pManager, 6, 0x1);

            Assert.True(Module1.IsCameraAllowed(pManager, 6));
            Assert.False(Module1.HasCameraPermissionBit6(pManager, 6));
            // Camera 6's mask 0x1 lacks 0x40, which is bit 6, while camera 5's mask 0x41 has it,
            // so the lookup given 6 answers 5.
            Assert.Equal(5, Module1.FindCameraWithPermissionBit6(pManager, 6));
            Module1.ClearPermissions(pManager);
            Assert.False(Module1.IsCameraAllowed(pManager, 6));
        }
    }
}
