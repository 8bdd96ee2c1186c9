/*
 * Progress result entry holding text and a state, linked upward to its parent node.
 */
namespace Priteno.Core.Common.Progress;

public interface IComProgressResultNode
{
    string Text { get; set; }
    ComProgressResultState State { get; set; }
    IComProgressResultNode Parent { get; set; }
}
