using System;
using Autodesk.Aec.Project;
using Autodesk.AutoCAD.Runtime;
using Xunit;

public class ConfigurationTests
{
	[Fact]
	public void LevelsTakeAddedLevelsAndRemoveThem()
	{
		ProjectConfiguration config = (ProjectConfiguration)RXObject.Create(Host.NewConfiguration("/none.apj", 1, 1), true);
		ProjectLevel ground = (ProjectLevel)RXObject.Create(Host.NewLevel(1, 0.0, 3.0, 1.0), true);
		ProjectLevel first = (ProjectLevel)RXObject.Create(Host.NewLevel(2, 3.0, 3.0, 1.0), true);

		Assert.Equal(0, config.Levels.Add(ground));
		Assert.Equal(1, config.Levels.Add(first));
		Assert.Equal(3.0, ((ProjectLevel)config.Levels[1]).Elevation);
		Assert.Equal(ground, config.Levels[0]);

		config.Levels.RemoveAt(0);
		Assert.Equal(1, config.Levels.Count);
		Assert.Equal(first, config.Levels[0]);
		Assert.Throws<ArgumentOutOfRangeException>(() => config.Levels.RemoveAt(1));
	}
}
