/*
 * Starts the game scene, runs ten seconds of frames, and checks nothing is logged and the game
 * never quits.
 */
using UnityEngine;
using Xunit;

public class SceneTests
{
	[Fact]
	public void TheGameSceneRunsTenSecondsWithoutAnException()
	{
		Player player = Play.Start();
		player.Wait(10);
		Assert.Empty(Debug.messages);
		Assert.False(Engine.quit);
	}
}
