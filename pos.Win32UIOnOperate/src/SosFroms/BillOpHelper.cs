/*
 * Holds GetColumnNo, which returns -1 when the grid has no table styles and 0 otherwise.
 */
using System.Windows.Forms;
using pos.ClientTransfer;
using pos.WinWSProxy;
 

namespace pos.Win32UIOnOperate.SosFroms
{
	public class BillOpHelper
	{
		private BillOpHelper()
		{
		}

		public int GetColumnNo( DataGrid grid, string colname )
		{
			if( grid.TableStyles.Count == 0 ) 
				return -1;

			DataGridTableStyle ts = grid.TableStyles[0];
			return 0;
			
		}
	}
}
