/*
 * Pairs an LPFilterClass with an ElemClass in one object, which processSignal receives as its
 * first argument.
 */
using System.Windows.Forms;

namespace Receiver_Simulator
{
	public class FilterResponseData
	{
        public LPFilterClass LP_filter = null;
        public ElemClass theElement = null;

        public FilterResponseData()
        {
        }
	}


}
