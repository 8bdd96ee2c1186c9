/*
 * A childless progress-tree node holding a message's text, state and owning branch.
 */
namespace Priteno.Core.Common.Progress
{
    public class ComProgressResultLeaf : IComProgressResultNode
    {
        public string Text { get; set; } = string.Empty;

        public ComProgressResultState State { get; set; } = ComProgressResultState.InProgress;

        public IComProgressResultNode? Parent { get; set; }
    }
}
