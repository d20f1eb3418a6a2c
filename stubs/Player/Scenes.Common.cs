// Stands in for MainScene's parts that the jobs of heroes, the arena and the guild meet and the engine's
// placeholder rule cannot give: the concrete row scripts behind abstract prop fields, and the values (cell
// sizes, clipping regions, scroll directions) that the scene's scroll lists held.
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		// Called from BuildAnimationParts (Scenes.Animation.cs): only the partials declared in Scenes.cs are called.
		static void BuildCommonParts(UIMain main)
		{
			// the guild list: a clipped vertical scroll list of guild rows
			GuildPanelExistingGuildPropRoot guilds = main.theGuildPanel.notInGuildRoot.theExistingGuildPropRoot;
			guilds.theUIPanel.baseClipRegion = new Vector4(0, 0, 600, 400);
			guilds.theUIPanel.GetComponent<UIScrollView>().movement = UIScrollView.Movement.Vertical;
			guilds.propPrefab = Child(guilds.gameObject).AddComponent<GuildPanelExistingGuildProp>();
			guilds.propPrefab.name = "GuildProp";
			guilds.cellWidth = 600;
			guilds.cellHeight = 100;

			// the hero list: a clipped vertical scroll list of hero rows, scrolled to the top
			RetinueListPanelRetinuePropRoot heroes = main.theRetinueListPanel.theRetinuePropRoot;
			heroes.theUIPanel.baseClipRegion = new Vector4(0, 0, 600, 400);
			heroes.theUIPanel.clipOffset = new Vector2(0, -200);
			heroes.propPrefab.AddComponent<RetinueListRetinueProp>();
			heroes.cellWidth = 600;
			heroes.cellHeight = 100;
		}
	}
}
