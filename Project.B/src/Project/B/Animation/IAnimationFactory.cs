/*
 * Declares animation factories in three layers, each with an asynchronous InitializeAsync. The
 * humanoid layer creates idle, walk, crouched, in-air, run, sprint, knocked, knocking and death
 * animations, and the player layer adds step-up, sliding and climb. Locomotion and knocked
 * creators return IWrapper values over float2 or float, while the others return plain object.
 */
using BITKit;
using Cysharp.Threading.Tasks;
using Unity.Mathematics;

namespace Project.B.Animation
{
    public interface IAnimationFactory
    {
        UniTask InitializeAsync();
    }

    public interface IHumanoidAnimationFactory : IAnimationFactory
    {
        IWrapper<float2> CreateIdleAnimation();
        IWrapper<float2> CreateWalkAnimation();
        IWrapper<float2> CreateCrouchedAnimation();
        IWrapper<float2> CreateInAirAnimation();
        IWrapper<float> CreateRunAnimation();
        IWrapper<float> CreateSprintAnimation();
        
        IWrapper<float2> CreateKnockedAnimation();
        
        object CreateKnockingAnimation();
        
        object CreateDeathAnimation();
    }
    
    public interface IPlayerAnimationFactory : IHumanoidAnimationFactory
    {
        object CreateStepUpAnimation();
        object CreateSlidingAnimation();
        object CreateClimbAnimation();
        
    }

}
