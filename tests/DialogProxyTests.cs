/*
 * Checks that a dialog proxy update request keeps its contents through three copy routes: writing
 * to and reading back from a memory stream, Clone, and CopyTo into a fresh instance. Each result
 * must hold its own RawResponse object carrying the same error code, ready flag and text, so a
 * copy that shared the nested object would fail.
 */
using System.IO;
using Xunit;
using CommProxy = Robotics.MelriRia.EZStepperComm.Proxy;
using DialogProxy = Robotics.MelriRia.EZStepperDialog.Proxy;

namespace EZStepper.Tests
{
    /// <summary>
    /// The dialog proxy's request types copy and serialize themselves.
    /// </summary>
    public class DialogProxyTests
    {
        [Fact]
        public void UpdateResponseRequestComesBackEqualFromSerializeCloneAndCopyTo()
        {
            DialogProxy.UpdateResponseRequest request = new DialogProxy.UpdateResponseRequest();
            request.RawResponse = new CommProxy.RawResponse();
            request.RawResponse.ErrorCode = CommProxy.ErrorCondition.operandOutOfRange;
            request.RawResponse.Ready = true;
            request.RawResponse.Text = "1200";
            MemoryStream stream = new MemoryStream();
            request.Serialize(new BinaryWriter(stream));
            // Rewinds the stream so that Deserialize below reads from the first byte written
            // rather than from the end.
            stream.Position = 0;
            DialogProxy.UpdateResponseRequest copied = new DialogProxy.UpdateResponseRequest();
            request.CopyTo(copied);

            foreach (DialogProxy.UpdateResponseRequest result in new DialogProxy.UpdateResponseRequest[] {
                (DialogProxy.UpdateResponseRequest)new DialogProxy.UpdateResponseRequest().Deserialize(new BinaryReader(stream)),
                (DialogProxy.UpdateResponseRequest)request.Clone(),
                copied })
            {
                // A separate RawResponse instance proves a deep copy; the three Equal checks then
                // prove the values came across.
                Assert.NotSame(request.RawResponse, result.RawResponse);
                Assert.Equal(request.RawResponse.ErrorCode, result.RawResponse.ErrorCode);
                Assert.Equal(request.RawResponse.Ready, result.RawResponse.Ready);
                Assert.Equal(request.RawResponse.Text, result.RawResponse.Text);
            }
        }
    }
}
