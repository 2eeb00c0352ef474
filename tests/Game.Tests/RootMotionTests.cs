using NordeLix.Platformer.Actor;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class RootMotionTests : EngineTest
    {
        [Fact]
        public void The_animators_root_motion_sets_the_actors_speed_and_turns_the_art()
        {
            GameObject body = new GameObject("Body");
            body.SetActive(false); // the actor's own step stays out of it
            KinematicActor actor = body.AddComponent<KinematicActor>();
            // This speed is overwritten, not added to: the result is 10, not 12.
            actor.velocity = new Vector3(0, 0, 2);

            GameObject model = new GameObject("Model");
            // The model stays inactive until its fields are set, so the component never runs with
            // them unset.
            model.SetActive(false);
            Animator animator = model.AddComponent<Animator>();
            RootMotionToActor root = model.AddComponent<RootMotionToActor>();
            GameObject art = new GameObject("Art");
            SetField(root, "actor", actor);
            SetField(root, "animator", animator);
            SetField(root, "art", art.transform);
            // 0.1 per 0.02 s step is 5 units per second; doubled, that is 10.
            SetField(root, "speedMultiplier", 2f);
            model.SetActive(true);

            EngineHost.SetRootMotion(animator, new Vector3(0, 0, 0.1f), Quaternion.Euler(0, 50, 0));
            EngineHost.RunFrame();

            Assert.Equal(new Vector3(0, 0, 10), actor.velocity); // 0.1 over 0.02 s, twice
            Assert.Equal(50f, art.transform.eulerAngles.y, 3); // the frame's 50 degrees
        }
    }
}
