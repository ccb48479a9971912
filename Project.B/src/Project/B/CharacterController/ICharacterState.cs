/*
 * Declares a character state that changes velocity, rotation, local position and view rotation in
 * place through ref parameters, with hooks before and after the velocity update, each given
 * deltaTime.
 */
using BITKit;
using BITKit.StateMachine;
using Unity.Mathematics;
using UnityEngine;

namespace Project.B.CharacterController
{
    public interface ICharacterState : IState
    {
        void UpdateVelocity(ref float3 currentVelocity, float deltaTime);
        void UpdateRotation(ref float3 localPosition,ref quaternion currentRotation, ref quaternion viewRotation, float deltaTime);
        void BeforeUpdateVelocity(float deltaTime);
        void AfterUpdateVelocity(float deltaTime);
    }
}
