/*
 * Declares the dialogue service: a read-only view of stored lines, start and end events for plain
 * lines, choose and chose events for lines with choices, and two CreateDialogue overloads that
 * raise them.
 */
using Cysharp.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace Net.Project.B.Dialogue
{
    public interface IDialogueService
    {
        public IReadOnlyDictionary<int, IDialogueData> Dialogues { get; }
        //当开始
        public event Func<IDialogueData,UniTask> OnDialogueStart;
        //当结束
        public event Action<IDialogueData> OnDialogueEnd;
        /// <summary>
        /// Handlers return the index of the picked choice.
        /// </summary>
        public event Func<IDialogueData,IReadOnlyCollection<IDialogueChoice>,UniTask<int>> OnDialogueChoose;
        public event Action<IDialogueData,IDialogueChoice> OnDialogueChose;
        //无选项对话
        public UniTask CreateDialogue(IDialogueData dialogueData);
        //有选项对话，返回选择的索引
        public UniTask<int> CreateDialogue(IDialogueData dialogueData, IReadOnlyCollection<IDialogueChoice> dialogueChoices);
    }
}
