// Stand-in for 2D Toolkit (tk2d), the sprite package: a sprite's colour, an animator that is played
// and stopped, and a button that holds its message and can be turned off. Nothing is drawn.
using UnityEngine;

public class tk2dSprite : Component
{
	public Color color = new Color (1f, 1f, 1f, 1f);
}

public class tk2dSpriteAnimator : Component
{
	public bool isPlaying;

	public void Play ()
	{
		isPlaying = true;
	}

	public void Stop ()
	{
		isPlaying = false;
	}
}

public class tk2dButton : Behaviour
{
	public string message;
}
