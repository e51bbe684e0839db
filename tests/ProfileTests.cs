/*
 * Saves a changed profile, restarts on the same prefs file and expects every value back; the
 * menu's delete-all then brings back first-run values. Money encoding must round-trip zero and the
 * extreme ints.
 */
using UnityEngine;
using Xunit;

/// <summary>The profile is saved and loaded across runs; money and gems held encoded.</summary>
public class ProfileTests
{
	[Fact]
	public void ProfileSurvivesAQuitAndTheMenuResetBringsBackTheFirstRun()
	{
		Session s = new Session();
		GameRunningData d = Session.Data;
		d.m_GlobleMoney = 1234;
		d.m_GlobleGem = 7;
		d.levelBird = 2;
		d.ItemBombNum = 3;
		d.m_LevelState[1] = 2;
		d.m_EquipNPCs[0].type = NPC_TYPE.NPC_BIRD;
		d.m_Equipments[1].type = ITEM_TYPE.Item_Ice;
		// Saving before Restart matters, since Restart reloads PlayerPrefs from the file.
		ProfileManager.GetSingleton().SaveProfile();
		s.Restart();
		d = Session.Data;
		Assert.Equal(new object[] { 1234, 7, 2, 3, 2, NPC_TYPE.NPC_BIRD, ITEM_TYPE.Item_Ice },
			new object[] { d.m_GlobleMoney, d.m_GlobleGem, d.levelBird, d.GetItemNum(ITEM_TYPE.Item_Bomb), d.m_LevelState[1], d.m_EquipNPCs[0].type, d.m_Equipments[1].type });

		// TestDeleteAll wipes the profile, so the next boot sees first-run values: 800 gold, no
		// gems, dog at 1, bird at 0 and no level state.
		s.Run("scene MainMenu", "press TestDeleteAll");
		s.Restart();
		Assert.Equal(new object[] { 800, 0, 1, 0, 0 },
			new object[] { Session.Data.m_GlobleMoney, Session.Data.m_GlobleGem, Session.Data.levelDog, Session.Data.levelBird, Session.Data.m_LevelState[1] });
	}

	[Theory]
	[InlineData(0)]
	[InlineData(-1)]
	[InlineData(int.MaxValue)]
	[InlineData(int.MinValue)]
	public void MoneyEncodingIsInvertibleAndKeepsZero(int value)
	{
		Assert.Equal(value, DataEncry.IntDecry(DataEncry.IntEncry(value)));
		Assert.Equal(0, DataEncry.IntDecry(0));
	}
}
