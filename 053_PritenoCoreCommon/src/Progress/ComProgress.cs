/*
 * Collects progress callbacks from a COM operation into a tree and later flattens the tree into
 * logs. A start callback opens a branch under the current one, and a completion or failure sets
 * its state and moves back to its parent. A message callback adds a leaf under the current branch.
 * Other callbacks that arrive while no branch is open are dropped, whereas a start with none open
 * creates a new root. FlattenIntoPritenoLogs walks the roots breadth-first and turns each node
 * into an information, warning or error message through a logs service taken from a new DI scope.
 * Id-based callbacks use placeholder text built from the id and its parameter.
 */
using CDNLib;
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.Abstractions.Progress;
using Priteno.Results;
using Priteno.Results.Abstraction;
using Priteno.Results.Messages;
using Priteno.Results.Messages.Abstraction;
using System;
using System.Collections.Generic;

namespace Priteno.Core.Common.Progress
{
    /// <inheritdoc cref="IComProgress" />
    public class ComProgress : IComProgress
    {
        private readonly IServiceScopeFactory _scopeFactory;
        /// <summary>
        /// The branch that started most recently and has not yet completed or failed; null between
        /// top-level actions.
        /// </summary>
        private ComProgressResultBranch _current;
        /// <summary>
        /// Every top-level branch in start order; nested branches are reachable only through their
        /// roots' Children.
        /// </summary>
        private readonly List<ComProgressResultBranch> _roots = new List<ComProgressResultBranch>();

        public ComProgress(IServiceScopeFactory scopeFactory)
        {
            _scopeFactory = scopeFactory;
        }

        public PritenoLogs FlattenIntoPritenoLogs()
        {
            if (_roots.Count == 0)
            {
                return PritenoLogs.Empty();
            }

            // The logs service comes from a scope created for this call, and the scope is disposed
            // when the method returns.
            using var scope = _scopeFactory.CreateScope();

            var pritenoLogsService = scope.ServiceProvider.GetRequiredService<IPritenoLogsService>();

            // Breadth-first: the roots come first, then each level in order, so nested messages
            // follow all messages of shallower levels.
            var queue = new Queue<ComProgressResultBranch>();
            foreach (var root in _roots)
            {
                // Success and InProgress both map to information messages; only Warning and
                // Failure change the message type.
                pritenoLogsService.Add(root.State switch
                {
                    ComProgressResultState.Warning => new WarningDto(root.Text),
                    ComProgressResultState.Failure => new ErrorDto(root.Text),
                    _ => new InformationDto(root.Text),
                });
                queue.Enqueue(root);
            }

            while (queue.Count > 0)
            {
                var branch = queue.Dequeue();

                foreach (var child in branch.Children)
                {
                    pritenoLogsService.Add(child.State switch
                    {
                        ComProgressResultState.Warning => new WarningDto(child.Text),
                        ComProgressResultState.Failure => new ErrorDto(child.Text),
                        _ => new InformationDto(child.Text),
                    });

                    // Only branches are queued, because leaves have no children. For root A with
                    // children B (a branch) and L (a leaf), and C under B, the order is A, B, L,
                    // C.
                    if (child is ComProgressResultBranch childBranch)
                    {
                        queue.Enqueue(childBranch);
                    }
                }
            }

            return pritenoLogsService.GetLogs();
        }

        public void WillAction(string wsActionName)
        {
            ActionStarted(wsActionName);
        }

        /// <summary>
        /// The action name is ignored, and completion always closes the current branch, so starts
        /// and completions must be strictly nested.
        /// </summary>
        public void ActionCompleted(string wsActionName)
        {
            UpdateCurrent(ComProgressResultState.Success);
        }

        public void ActionFailed(string sWhyFailed)
        {
            if (_current == null)
            {
                return;
            }

            // The failure reason replaces the branch's action name, so the flattened error shows
            // why the action failed rather than what it was.
            _current.Text = sWhyFailed;

            UpdateCurrent(ComProgressResultState.Failure);
        }

        public void SendMessage(ProgressMessageFlagsEnum eAction, string sMessage)
        {
            AddProgressResult(sMessage, eAction);
        }

        public void WillActionId(int MsgId, string param)
        {
            // The id is not turned into text here; id and param are joined without a separator, so
            // id 5 with "x" gives [UNRESOLVED MsgId 5x].
            ActionStarted($"[UNRESOLVED MsgId {MsgId}{param}]");
        }

        public void ActionCompletedId(int MsgId, string param)
        {
            UpdateCurrent(ComProgressResultState.Success);
        }

        public void ActionFailedId(int MsgId, string param)
        {
            if (_current == null)
            {
                return;
            }

            _current.Text = $"[UNRESOLVED MsgId {MsgId}{param}]";

            UpdateCurrent(ComProgressResultState.Failure);
        }

        public void SendMessageId(ProgressMessageFlagsEnum eAction, int MsgId, string param)
        {
            AddProgressResult($"[UNRESOLVED MsgId {MsgId}{param}]", eAction);
        }

        /// <summary>
        /// Percentages are ignored, and the caller always gets 0.
        /// </summary>
        public int Progress(int iPercentage)
        {
            return 0;
        }

        public void SetOption(int _lOption, string _sValue)
        {
        }

        private void ActionStarted(string name)
        {
            // A new action becomes a child of the current one. With no current action it starts a
            // new top-level node, and every top-level node is kept for flattening.
            var isTopLevel = _current == null;
            _current = _current?.AddChild<ComProgressResultBranch>(name) ?? new ComProgressResultBranch
            {
                Text = name,
            };

            if (isTopLevel)
            {
                _roots.Add(_current);
            }
        }

        private void UpdateCurrent(ComProgressResultState state)
        {
            if (_current == null)
            {
                return;
            }

            _current.State = state;
            // Moves back up one level. A root has a null Parent, so the next start creates a new
            // root.
            _current = _current.Parent as ComProgressResultBranch;
        }

        private void AddProgressResult(string name, ProgressMessageFlagsEnum action)
        {
            if (_current == null)
            {
                return;
            }

            // The leaf is attached to the open branch; a message that arrives with no open action
            // is lost.
            var message = _current.AddChild<ComProgressResultLeaf>(name);
            // Flags other than the four handled ones throw ArgumentOutOfRangeException, after the
            // leaf has already been added in InProgress state.
            message.State = action switch
            {
                ProgressMessageFlagsEnum.PMF_MSG_OK => ComProgressResultState.Success,
                ProgressMessageFlagsEnum.PMF_MSG_WARNING => ComProgressResultState.Warning,
                ProgressMessageFlagsEnum.PMF_MSG_ERROR => ComProgressResultState.Failure,
                ProgressMessageFlagsEnum.PMF_MSG_ACTION_INTO => ComProgressResultState.InProgress,
                _ => throw new ArgumentOutOfRangeException(nameof(action), action, null),
            };
        }
    }
}
