/*
 * A progress-tree node that can have children. AddChild creates a node of the requested kind,
 * links its Parent back to this branch and appends it, so Children keeps insertion order. New
 * nodes start InProgress unless a state is passed.
 */
using System.Collections.Generic;

namespace Priteno.Core.Common.Progress
{
    public class ComProgressResultBranch : IComProgressResultNode
    {
        public string Text { get; set; } = string.Empty;

        public ComProgressResultState State { get; set; } = ComProgressResultState.InProgress;

        public IComProgressResultNode? Parent { get; set; }

        public List<IComProgressResultNode> Children { get; set; } = new();

        public TNode AddChild<TNode>(string name, ComProgressResultState state = ComProgressResultState.InProgress)
            where TNode : IComProgressResultNode, new()

        {
            var node = new TNode
            {
                Text = name,
                State = state,
                Parent = this
            };

            Children.Add(node);

            return node;
        }
    }
}
