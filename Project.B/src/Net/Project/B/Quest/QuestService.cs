/*
 * Stores quests by Identity and reports each add or replace through one event that carries the
 * previous and new state. A first insert reports Inactive as the previous state. A later call with
 * the same Identity overwrites the stored record and reports the state the record had before it
 * was replaced. QuestData is the plain value type implementing the quest contract.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using BITKit;
using BITKit.Mod;
using Microsoft.Extensions.Logging;
using Net.Project.B.Dialogue;
using Project.B.Items;
using MemoryPack;
using Newtonsoft.Json;
namespace Net.Project.B.Quest
{
    public struct QuestData : IQuestData
    {
        public int Identity { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsCompleted { get; set; }
        public QuestState CurrentState { get; set; }
    }
    
    public class QuestService:IQuestService
    {
        private readonly ILogger<QuestService> _logger;
        public QuestService(ILogger<QuestService> logger)
        {
            _logger = logger;
        }
        public IReadOnlyDictionary<int, IQuestData> Quests => _quests;
        private readonly ConcurrentDictionary<int,IQuestData> _quests=new();
        public IQuestData AddOrUpdateQuest(IQuestData questData)
        {
            if (_quests.TryAdd(questData.Identity,questData))
            {
                OnQuestCreatedOrUpdated?.Invoke(questData,QuestState.Inactive,questData.CurrentState);
                _logger.LogInformation($"任务:{questData.Name}已创建");
            }
            else
            {
                // Example: quest 3 is stored as Active and arrives as Completed, so the event gets
                // Active, then Completed.
                var oldState=_quests[questData.Identity].CurrentState;
                _quests[questData.Identity]=questData;
                OnQuestCreatedOrUpdated?.Invoke(questData,oldState,questData.CurrentState);
                _logger.LogInformation($"任务:{questData.Name}已更新状态,从{oldState}更新为{questData.CurrentState}");
            }
            // The argument itself is returned, whether it was added or replaced.
            return questData;
        }
        public event Action<IQuestData,QuestState,QuestState> OnQuestCreatedOrUpdated;
    }
}
