/*
 * Declares a quest registry keyed by integer id; add-or-update returns quest data, and the change
 * event carries the quest with two QuestState values.
 */
using System;
using System.Collections.Generic;
using BITKit;
using Cysharp.Threading.Tasks;
using MemoryPack;

namespace Net.Project.B.Quest
{
    public interface IQuestService
    {
        IReadOnlyDictionary<int,IQuestData> Quests { get; }
        event Action<IQuestData,QuestState,QuestState> OnQuestCreatedOrUpdated;
        IQuestData AddOrUpdateQuest(IQuestData questData);
    }
}
