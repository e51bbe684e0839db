/*
 * Walks levels 1 to 64, expecting each to carry its own ID and some waves, then expects null at 65
 * and waves for survive mode.
 */
using Xunit;

public class LevelStaticDataTests
{
	[Fact]
	public void HoldsLevelsOneToSixtyFourAndTheSurviveWaves()
	{
		LevelStaticData data = LevelStaticData.GetSingleton();
		for (int level = 1; level <= 64; level++)
		{
			LevelLogicInfo info = data.GetLevelLogicInfo(level);
			Assert.NotNull(info);
			Assert.Equal(level, info.m_LevelID);
			Assert.True(info.m_EnemySpawnNum > 0, "level " + level + " has waves");
		}
		Assert.Null(data.GetLevelLogicInfo(65));
		Assert.True(data.GetSurviveLogicInfo().m_EnemySpawnNum > 0);
	}
}
