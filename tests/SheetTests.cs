/*
 * Checks that the sheet classes reach the same row object by id string, numeric index and named
 * property, that an unknown id gives null, and what a few rows hold; each test calls Init before
 * looking anything up.
 */
using System.Collections;
using DataTypes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SheetTests
{
	[Fact]
	public void SheetLangFindsTheSameRowByIdIndexAndName()
	{
		SheetLang lang = new SheetLang();
		lang.Init();
		Assert.Same(lang["quitlevel"], lang[10]);
		Assert.Same(lang.quitlevel, lang[10]);
		Assert.Equal("quitlevel", lang[10].id);
		Assert.Equal("Are you sure you want to quit to the map?", lang.quitlevel.en);
		Assert.Equal("Gewonnen!", lang["victory"].de);
		Assert.True(lang.ContainsKey("ho15_windchime"));
		Assert.False(lang.ContainsKey("nothing"));
		// An unknown id gives null rather than throwing.
		Assert.Null(lang["nothing"]);
		int rows = 0;
		foreach (Lang row in (IEnumerable)lang)
			rows++;
		// 1091 rows, so the last index is 1090, as the next check shows with ho15_windchime.
		Assert.Equal(1091, rows);
		Assert.Same(lang.ho15_windchime, lang[1090]);
		Assert.True(lang.ContainsKey(lang.Random().id));
	}

	[Fact]
	public void SheetScenesGivesUnlockStageAndType()
	{
		SheetScenes scenes = new SheetScenes();
		scenes.Init();
		Assert.Equal(4, scenes["ho15"].unlock);
		Assert.Equal(0, scenes.ho15.type);
		Assert.Equal(1, scenes["solitaire"].type);
		Assert.Same(scenes.solitaire, scenes[16]);
		Assert.Null(scenes["nothing"]);
		Assert.False(scenes.ContainsKey("nothing"));
	}
}
