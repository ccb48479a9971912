/*
 * Declares the contracts for an awaitable dialogue line with a writable Identity and for one
 * selectable choice with index, text, enabled flag and remark.
 */
using Cysharp.Threading.Tasks;
using System;
using System.Runtime.CompilerServices;

namespace Net.Project.B.Dialogue
{
    public interface IDialogueData 
    {
        /// <summary>
        /// Writable so the service can move a line to a free key.
        /// </summary>
        public int Identity { get; set; }
        //频道
        public int Channel { get; }
        //执行该对话的实体实例 ID
        public int ActorIdentity { get; }
        public string Text { get; }
        // 配音的路径
        public string VoicePath { get; }

        public TaskAwaiter GetAwaiter();
    }
    
    public interface IDialogueChoice
    {
        public int Index { get; }
        //选项文本内容
        public string Text { get; }
        //选项是否可用
        public bool Enabled { get; }
        //选项备注

        public string Remark { get; }
    }
}
