// Stand-in for the part of the Unity player that has no Unity name: the frame loop that calls the
// scripts (Start, Update, coroutines) and the trigger contact of two objects (OnTriggerEnter).
// No physics, rendering or sound is done beyond that.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Host
	{
		const float frameTime = 1f / 60;

		// Game time in seconds, kept exact so that waits end on the frame they are due.
		internal static double now;
		static long frames;
		static readonly List<Coroutine> waiting = new List<Coroutine> ();

		internal static void Wait (Coroutine coroutine)
		{
			waiting.Add (coroutine);
		}

		// One frame: Start on the scripts that have not started (and on those that their Start adds), the clock,
		// Update, then the coroutines that are due.
		public static void Frame ()
		{
			List<MonoBehaviour> starting;
			while ((starting = Behaviours ().FindAll (b => !b.started && Running (b))).Count > 0) {
				foreach (MonoBehaviour behaviour in starting) {
					if (!behaviour.started && Running (behaviour)) {
						behaviour.started = true;
						behaviour.Call ("Start");
					}
				}
			}
			frames++;
			now = frames / 60.0;
			Time.deltaTime = frameTime;
			Time.time = (float)now;
			foreach (MonoBehaviour behaviour in Behaviours ()) {
				if (behaviour.started && Running (behaviour))
					behaviour.Call ("Update");
			}
			foreach (Coroutine coroutine in waiting.ToArray ()) {
				GameObject owner = coroutine.owner.gameObject;
				if (coroutine.owner.destroyed || !owner.activeInHierarchy)
					waiting.Remove (coroutine);
				else if (now + 1e-4 >= coroutine.due) {
					waiting.Remove (coroutine);
					coroutine.Step ();
				}
			}
		}

		public static void Run (float seconds)
		{
			for (long i = (long)Math.Round (seconds * 60); i > 0; i--)
				Frame ();
		}

		// Two objects meet: when both are active and have an enabled collider, the scripts of each,
		// enabled or not, get OnTriggerEnter with the other's collider.
		public static void Touch (GameObject a, GameObject b)
		{
			// Unlike Unity, this stub sends the trigger without requiring a Rigidbody or an
			// isTrigger flag on either collider.
			Collider colliderA = EnabledCollider (a);
			Collider colliderB = EnabledCollider (b);
			if (colliderA == null || colliderB == null)
				return;
			Trigger (a, colliderB);
			Trigger (b, colliderA);
		}

		static Collider EnabledCollider (GameObject o)
		{
			return o.activeInHierarchy ? o.components.OfType<Collider> ().FirstOrDefault (c => c.enabled) : null;
		}

		static void Trigger (GameObject o, Collider other)
		{
			foreach (MonoBehaviour behaviour in o.components.OfType<MonoBehaviour> ().ToList ()) {
				if (!behaviour.destroyed)
					behaviour.Call ("OnTriggerEnter", other);
			}
		}

		static List<MonoBehaviour> Behaviours ()
		{
			return GameObject.scene.SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
		}

		static bool Running (MonoBehaviour behaviour)
		{
			return !behaviour.destroyed && behaviour.enabled && behaviour.gameObject.activeInHierarchy;
		}
	}
}
