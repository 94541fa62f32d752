using System.Windows.Forms;

namespace DataSafe.Net.Flow
{
    public partial class ADRListActivity : DynamicForm
    {
    }
}
