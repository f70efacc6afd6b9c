using System.Windows.Forms;
using BasicDll.Model;

namespace TalroRen
{
    /// <summary>
    /// コンプレッサ分析表示画面
    /// </summary>
    public partial class AnalysisCAA : RestorableForm
    {
    }
}
