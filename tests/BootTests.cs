/*
 * Boots fresh sessions and checks where they land: a first run opens Story with the starting
 * profile (800 gold, no gems, dog at level 1) and today as the server date.
 */
using System;
using UnityEngine;
using Xunit;

public class BootTests
{
	[Fact]
	public void FirstRunBootsToStoryWithFirstRunProfileAndServerDate()
	{
		Session s = new Session();
		Assert.Equal("Story", Application.loadedLevelName);
		Assert.Equal(800, Session.Data.m_GlobleMoney);
		Assert.Equal(0, Session.Data.m_GlobleGem);
		Assert.Equal(1, Session.Data.levelDog);
		Assert.True(DailyTime.m_pIns.m_getInternetOver);
		Assert.Equal(DateTime.Today, DailyTime.m_pIns.m_currentDateTime);
	}

	[Fact]
	public void LaterRunGoesOnToMainMenuOnceTheDateIsRead()
	{
		Session s = new Session();
		// A selected level above 1 marks the saved profile as past the first run.
		Session.Data.m_CurrentSelectLevel = 2;
		ProfileManager.GetSingleton().SaveProfile();
		s.Restart();
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.Equal(1, DailyTime.m_pIns.m_getInternetTimeResult);
	}
}
