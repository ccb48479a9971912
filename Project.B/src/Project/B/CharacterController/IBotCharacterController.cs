/*
 * Declares a bot-side contract that only exposes an underlying ICharacterController.
 */
using System.Diagnostics.CodeAnalysis;
using BITKit;
using BITKit.StateMachine;
using Cysharp.Threading.Tasks;
using Unity.Mathematics;
using UnityEngine;

namespace Project.B.CharacterController
{
    public interface IBotCharacterController
    {
        ICharacterController CharacterController { get; }
    }
}
