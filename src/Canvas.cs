/*
 * Creates one shared Canvas on the first GetInstance call; DecideKeyState snapshots the held key
 * bits into the decided key bits.
 */
namespace main
{
	public class Canvas
	{
		public static Canvas GetInstance()
		{
			if (Canvas.instance_ == null)
			{
				Canvas.instance_ = new Canvas();
			}
			return Canvas.instance_;
		}

		public void DecideKeyState()
		{
			this.decidedKeys_ = this.heldKeys_;
		}

		private static Canvas instance_;

		private int heldKeys_;

		private int decidedKeys_;
	}
}
