using BITKit;
using Cysharp.Threading.Tasks;
using MemoryPack;
using Net.Project.B.Interaction;

namespace Net.Project.B.Quest
{
    /// <summary>
    /// Quests start as Inactive, the first value, which is also the default.
    /// </summary>
    public enum QuestState
    {
        Inactive,   // Quest is not started
        Active,     // Quest is active and can be completed
        Completed,  // Quest is fully completed
        Canceled,   // Quest was canceled by the player
        Failed      // Quest failed due to in-game conditions
    }
    
    
    /// <summary>
    /// The data for one quest, keyed by Identity in the quest service.
    /// </summary>
    public interface IQuestData
    {
        int Identity { get; }
        string Name { get; }
        string Description { get; }
        /// <summary>
        /// Kept next to CurrentState, so both have to agree when a quest is completed.
        /// </summary>
        bool IsCompleted { get; }
        QuestState CurrentState { get; }
    }
}
