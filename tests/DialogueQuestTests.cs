/*
 * Drives DialogueService and QuestService directly and checks what they do through the events they
 * raise and the stores they expose: when a plain dialogue ends, how a clashing identity is
 * renumbered, how a choice is picked and reported, and which old and new states a quest add or
 * update reports.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Cysharp.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Net.Project.B.Dialogue;
using Net.Project.B.Quest;
using Xunit;

namespace Net.Project.B.Tests
{
    public class DialogueQuestTests
    {
        [Fact]
        public async Task PlainDialogueIsRecordedAndEndsAfterEveryStartTask()
        {
            var service = new DialogueService();
            var first = new TaskCompletionSource();
            var second = new TaskCompletionSource();
            var ended = false;
            // Each start handler waits on its own completion source, so the test decides when each
            // of them finishes.
            service.OnDialogueStart += async x => await first.Task;
            service.OnDialogueStart += async x => await second.Task;
            service.OnDialogueEnd += x => ended = true;
            IDialogueData dialogue = new DialogueData { Identity = 1, Text = "Hello" };

            var task = service.CreateDialogue(dialogue);
            // Finishing only the first handler must not end the dialogue; OnDialogueEnd fires only
            // once every start handler's task has completed.
            first.SetResult();
            Assert.False(ended);
            second.SetResult();
            await task;

            Assert.True(ended);
            // The stored entry is the very object passed in, keyed by its Identity of 1.
            Assert.Same(dialogue, service.Dialogues[1]);
        }

        [Fact]
        public async Task ClashingIdentityGetsTheLargestKeyPlusOne()
        {
            var service = new DialogueService();
            await service.CreateDialogue(new DialogueData { Identity = 3 });
            await service.CreateDialogue(new DialogueData { Identity = 7 });
            // Keys 3 and 7 are taken, so the clashing 3 becomes the largest key, 7, plus one,
            // which is 8, and the object's own Identity is changed to match.
            IDialogueData clash = new DialogueData { Identity = 3 };

            await service.CreateDialogue(clash);

            Assert.Equal(8, clash.Identity);
            Assert.Same(clash, service.Dialogues[8]);
        }

        [Fact]
        public async Task DialogueWithChoicesReturnsTheChosenIndex()
        {
            var service = new DialogueService();
            var choices = new IDialogueChoice[] { new DialogueChoice { Index = 0 }, new DialogueChoice { Index = 1, Text = "Yes" } };
            IDialogueChoice chose = null;
            // The chooser always answers 1, so CreateDialogue returns 1 and OnDialogueChose
            // receives the choice at index 1, the one whose text is Yes.
            service.OnDialogueChoose += (data, options) => UniTask.FromResult(1);
            service.OnDialogueChose += (data, choice) => chose = choice;

            Assert.Equal(1, await service.CreateDialogue(new DialogueData(), choices));
            Assert.Equal("Yes", chose.Text);
        }

        [Fact]
        public async Task DialogueWithChoicesAndNoChooserThrows()
        {
            var service = new DialogueService();
            // When choices are given but no OnDialogueChoose handler is subscribed, CreateDialogue
            // fails with a NullReferenceException.
            await Assert.ThrowsAsync<NullReferenceException>(async () =>
                await service.CreateDialogue(new DialogueData(), new IDialogueChoice[] { new DialogueChoice() }));
        }

        [Fact]
        public void QuestIsReportedInactiveToItsStateThenOldToNew()
        {
            // A first add is reported as moving from Inactive to the given state; an update with
            // the same Identity reports the stored state as the old one, and the stored quest
            // takes the new state.
            var service = new QuestService(new Logger<QuestService>(new LoggerFactory()));
            var reports = new List<(QuestState, QuestState)>();
            service.OnQuestCreatedOrUpdated += (quest, old, state) => reports.Add((old, state));

            service.AddOrUpdateQuest(new QuestData { Identity = 1, Name = "Q", CurrentState = QuestState.Active });
            service.AddOrUpdateQuest(new QuestData { Identity = 1, Name = "Q", CurrentState = QuestState.Completed, IsCompleted = true });

            Assert.Equal(new[] { (QuestState.Inactive, QuestState.Active), (QuestState.Active, QuestState.Completed) }, reports);
            Assert.Equal(QuestState.Completed, service.Quests[1].CurrentState);
        }
    }
}
