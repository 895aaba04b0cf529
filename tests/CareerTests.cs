using System.Linq;
using UnityEngine;
using Xunit;

public class CareerTests
{
	[Fact]
	public void NewCareerNamesTenGamesOfTwoWords()
	{
		Game.NewCareer();
		string[] games = { gamerdata.neutralgame1, gamerdata.neutralgame2, gamerdata.neutralgame3, gamerdata.neutralgame4,
			gamerdata.neutralgame5, gamerdata.neutralgame6, gamerdata.neutralgame7, gamerdata.neutralgame8,
			gamerdata.neutralgame9, gamerdata.neutralgame10 };
		Assert.All(games, title => Assert.Equal(2, title.Split(' ').Count(word => word.Length > 0)));
		Assert.True(games.Distinct().Count() > 1);
		Game.NothingLogged();
	}
}
