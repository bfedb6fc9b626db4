using System;
using UnityEngine;

public class GangsterAnimNew : MonoBehaviour
{
	private string preAnimName;

	/// <summary>
	/// Set while a one-shot reload clip plays; Update sends ReloadComplete and clears it once that
	/// clip stops.
	/// </summary>
	private bool bReload;

	private string reloadName;

	/// <summary>
	/// After a looping Play, Update keeps cross-fading to preAnimName while nothing plays, and
	/// clears this once an animation is running.
	/// </summary>
	private bool bReplay;

	private AnimationState shoot;

	private void Start()
	{
		base.animation.Stop();
		base.animation.wrapMode = WrapMode.Loop;
	}

	private void Update()
	{
		// Runs before the game-over check, so ReloadComplete still fires after the game ends.
		if (this.bReload && !base.animation.IsPlaying(this.reloadName))
		{
			// SendMessage calls ReloadComplete on every component of this GameObject.
			base.SendMessage("ReloadComplete");
			this.bReload = false;
		}
		if (Player.bGameOver)
		{
			base.animation.Stop();
			return;
		}
		if (this.bReplay)
		{
			if (!base.animation.isPlaying)
			{
				base.animation.CrossFade(this.preAnimName);
			}
			else
			{
				this.bReplay = false;
			}
		}
	}

	public void playAnimByName(string animName)
	{
		this.preAnimName = animName;
		// Die and reload clips play once and cancel any replay; every other name loops.
		if (animName.StartsWith("die") || animName.Contains("reload"))
		{
			if (animName.Contains("reload"))
			{
				base.animation[animName].wrapMode = WrapMode.Once;
				base.animation.CrossFade(animName);
				this.bReload = true;
				this.reloadName = animName;
			}
			else
			{
				base.animation[animName].wrapMode = WrapMode.Once;
				base.animation.CrossFade(animName);
			}
			this.bReplay = false;
		}
		else
		{
			base.animation.wrapMode = WrapMode.Loop;
			base.animation.Play(animName);
			this.bReplay = true;
		}
	}
}
