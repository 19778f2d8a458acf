/*
 * Starts a node session running the stack contract, pushes "a" then "b", and checks that the pop
 * response carries "b", the value pushed last.
 */
using Xunit;

namespace Tests
{
    public class StackTests
    {
        [Fact]
        public void PushedValuesPopBackInReverseOrder()
        {
            using (NodeSession node = new NodeSession("start-contract http://schemas.brataro.com/2008/12/brataro.utils.stack.html"))
            {
                node.Send("/BrataRoStack Push <PushRequest><Value>a</Value></PushRequest>");
                node.Send("/BrataRoStack Push <PushRequest><Value>b</Value></PushRequest>");
                node.Send("/BrataRoStack Pop");
                Assert.Contains("<Value>b</Value>", node.WaitFor("response /BrataRoStack Pop"));
            }
        }
    }
}
