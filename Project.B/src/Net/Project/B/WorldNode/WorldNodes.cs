/*
 * Defines two serializable Unity world-node structs: a door node that carries its door state and
 * an item node that resolves its item path through a serialized reference.
 */
using Cysharp.Threading.Tasks;

#pragma warning disable CS0436

namespace Net.Project.B.WorldNode
{
    using System;
    using BITKit;
    using BITKit.WorldNode;
    using Net.Project.B.Door;
    using UnityEngine;

    //门节点
    [Serializable]
    public struct UnityDoorNode : IWorldNode
    {
        public int Id { readonly get;set; }
        public object WorldObject { readonly get; set; }
        public UnityDoorState State;
    }

    //物品节点
    [Serializable]
    public struct UnityItemNode: IWorldNode
    {
        public int Id { readonly get; set; }
        public object WorldObject { readonly get; set; }
        /// <summary>
        /// Resolved on every read through itemPath, which Unity fills through SerializeReference.
        /// </summary>
        public string ItemPath => itemPath.Value;
        [SerializeReference]
        private IReference itemPath;
    }
}
