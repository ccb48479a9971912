/*
 * Runs dialogue lines through subscriber events. A plain line is stored under a free integer key,
 * awaited through OnDialogueStart, then announced via OnDialogueEnd. A line with choices goes to
 * OnDialogueChoose, and the index it returns selects the choice passed to OnDialogueChose.
 * DialogueData and DialogueChoice are simple value types implementing the contracts.
 */
using BITKit;
using BITKit.Serialization;
using Cysharp.Threading.Tasks;
using MemoryPack;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Net.Project.B.Dialogue
{
    public struct DialogueData : IDialogueData
    {
        public int Identity { get; set; }

        public int Channel { get; set; }

        public int ActorIdentity { get; set; }

        public string Text { get; set; }

        public string VoicePath { get; set; }

        /// <summary>
        /// Makes the struct awaitable; awaiting it completes at once.
        /// </summary>
        public TaskAwaiter GetAwaiter()
        {
            return System.Threading.Tasks.Task.CompletedTask.GetAwaiter();
        }
    }

    public struct DialogueChoice : IDialogueChoice
    {
        public int Index {
            get;
            set; }

        public string Text
        {
            get;
            set;
        }

        public bool Enabled
        {
            get;
            set;
        }

        public string Remark
        {
            get;
            set;
        }
    }
    
    public class DialogueService : IDialogueService
    {
        //对话
        private readonly ConcurrentDictionary<int, IDialogueData> _dialogues = new();
        public IReadOnlyDictionary<int, IDialogueData> Dialogues => _dialogues;

        //当开始
        public event Func<IDialogueData,UniTask> OnDialogueStart;

        //当结束
        public event Action<IDialogueData> OnDialogueEnd;
        public event Func<IDialogueData,IReadOnlyCollection<IDialogueChoice>,UniTask<int>> OnDialogueChoose;
        public event Action<IDialogueData,IDialogueChoice> OnDialogueChose;

        public async UniTask CreateDialogue(IDialogueData dialogueData)
        {
            // On a key clash the identity is set to one above the largest stored key and retried,
            // e.g. keys 1, 2 and 5 with an incoming identity 2 yield 6. A struct argument is
            // boxed, so only the stored copy changes.
            while (!_dialogues.TryAdd(dialogueData.Identity, dialogueData))
            {
                dialogueData.Identity=_dialogues.Keys.Max()+1;
            }
            await OnDialogueStart.UniTaskFunc(dialogueData);
            // Raised only after the start handlers' task has completed.
            OnDialogueEnd?.Invoke(dialogueData);
        }
        public async UniTask<int> CreateDialogue(IDialogueData dialogueData,IReadOnlyCollection<IDialogueChoice> dialogueChoices)
        {
            if(OnDialogueChoose==null)
            {
                throw new NullReferenceException("OnDialogueChoose is null,unable to create dialogue");
            }
            // With several subscribers, invoking the delegate returns only the last handler's
            // task.
            var index = await OnDialogueChoose.Invoke(dialogueData, dialogueChoices);
            // ElementAt throws if the index falls outside the choices; the same index is returned
            // to the caller.
            OnDialogueChose?.Invoke(dialogueData, dialogueChoices.ElementAt(index));
            return index;
        }
    }
}
