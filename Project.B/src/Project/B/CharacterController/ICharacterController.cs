/*
 * Declares a character controller as a state machine over ICharacterState, exposing center,
 * position, velocity, angular velocity, rotation and a separate settable self velocity in
 * Unity.Mathematics types.
 */
using System.Diagnostics.CodeAnalysis;
using BITKit;
using BITKit.StateMachine;
using Unity.Mathematics;
using UnityEngine;

namespace Project.B.CharacterController
{
    public interface ICharacterController : IStateMachine<ICharacterState>
    {
        float3 Center { get; }
        
        float3 Position { get; set; }
        
        float3 Velocity  { get; set; }
        float3 AngularVelocity  { get; }
        
        quaternion Rotation { get; set; }
        float3 SelfVelocity { get; set; }
    }
}
