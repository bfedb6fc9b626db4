// Stands in for the parts of Unity that the scripts call; its clips are blank placeholders.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum WrapMode
	{
		Default,
		Once,
		Loop
	}

	public class AnimationState
	{
		public WrapMode wrapMode;
	}

	public class Animation
	{
		public WrapMode wrapMode;

		private Dictionary<string, AnimationState> states = new();

		private string playing;

		public AnimationState this[string name] => this.states.TryGetValue(name, out var state) ? state : this.states[name] = new();

		public bool isPlaying => this.playing != null;

		public void Play(string name) => this.playing = name;

		public void CrossFade(string name) => this.playing = name;

		public void Stop() => this.playing = null;

		public bool IsPlaying(string name) => this.playing == name;

		// Not Unity's: the host calls it after each Update to end a clip whose own wrapMode is Once.
		public void Advance()
		{
			if (this.playing != null && this[this.playing].wrapMode == WrapMode.Once)
			{
				this.playing = null;
			}
		}
	}

	public class MonoBehaviour
	{
		public Animation animation = new();

		public void SendMessage(string methodName)
		{
			MethodInfo method = this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
			{
				Console.WriteLine(methodName + " has no receiver");
				return;
			}
			method.Invoke(this, null);
		}
	}
}
