/*
 * Snaps points to a square grid whose spacing is net_dic, 16.
 */
using System.Drawing;
namespace Ixvonix.Client.AppPages.WH.Private
{
	/// <summary>
	/// ZCXM_Grid 网格类
	/// </summary>
	public class ZCXM_Grid
	{
		private int net_dic=16;
		public ZCXM_Grid()
		{
		
		}

		/// <summary>
		/// Rounds each axis to the nearest multiple of net_dic, with halves rounding up: 23 gives
		/// 16, 24 gives 32.
		/// </summary>
		public Point To_Grid(Point p)
		{
			Point P;
			P = new Point();
			int tempx=0;
			int tempy=0;

			//X
			if(p.X%net_dic>=(net_dic/2))
			{
				tempx=(p.X/net_dic)*net_dic+net_dic;
			}
			else
			{
				tempx=(p.X/net_dic)*net_dic;
			}

			if(p.Y%net_dic>=(net_dic/2))
			{
				tempy=(p.Y/net_dic)*net_dic+net_dic;
			}
			else
			{
				tempy=(p.Y/net_dic)*net_dic;
			}

			P.X=tempx;
			P.Y=tempy;

			return P;
		}

	}
}
