/*
 * Keeps one shared list of touch areas. AddTouch stores each area as six ints, kind, x, y, size,
 * dir and key, and adds the graphics origin to the position so that it is in screen coordinates.
 * ClearTouchComponent empties the list, which Program.Frame does before every draw.
 */
using System.Collections.Generic;
using bririlin.unity.ui;

namespace surface
{
	public class GameView
	{
		public static GameView GetInstance()
		{
			if (GameView.instance_ == null)
			{
				GameView.instance_ = new GameView();
			}
			return GameView.instance_;
		}

		public int GetGameWidth()
		{
			return IApplication.GetCurrentApp().GetWidth();
		}

		public int GetGameHeight()
		{
			return IApplication.GetCurrentApp().GetHeight();
		}

		public static void AddTouch(Graphics g, int kind, int x, int y, int size, int dir, int key)
		{
			GameView.GetInstance().touches_.Add(new int[]
			{
				kind,
				x + g.GetOriginX(),
				y + g.GetOriginY(),
				size,
				dir,
				key
			});
		}

		public void ClearTouchComponent()
		{
			this.touches_.Clear();
		}

		public List<int[]> GetTouchComponents()
		{
			return this.touches_;
		}

		private static GameView instance_;

		private readonly List<int[]> touches_ = new List<int[]>();
	}
}
