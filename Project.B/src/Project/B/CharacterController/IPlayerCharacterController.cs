/*
 * Declares a player character contract wrapping an ICharacterController, with keyed dictionaries
 * of additive camera rotations and zoom factors, ValidHandle gates for the third-person camera,
 * running and sprinting, and methods to cancel running and sprinting.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using BITKit;
using BITKit.StateMachine;
using Cysharp.Threading.Tasks;
using Unity.Mathematics;
using UnityEngine;

namespace Project.B.CharacterController
{ 
    public interface IPlayerCharacterController
    {
        ICharacterController CharacterController { get; }
        IDictionary<int,quaternion> AdditiveCameraQuaternion { get; }
        IDictionary<int,float> ZoomFactor { get; }
        ValidHandle AllowTpsCamera { get; }
        ValidHandle AllowRun { get; }
        ValidHandle AllowSprint { get; }
        
        void CancelRun();
        void CancelSprint();
    }
}
