// Stand-in server (not the product): DataService answers for initial data, categories, device classes
// and manufacturers (jobs 5–9) whose callers decode another form than the convention's.
using System.Data;

namespace StandIn
{
    public partial class StandInServer
    {
        void RegisterCatalog()
        {
            Route("GetInitDataList", c => Zip(Rows("T_Category", "F_isShow = 1", "F_OrderID"), Rows("T_Manufacturer", "F_isShow = 1", "F_OrderID")));
        }
    }
}
