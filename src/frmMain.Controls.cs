using System.Windows.Forms;

namespace TmsConvertInterface
{
	public partial class frmMain
	{
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			// Timer and skip-station objects are released only when components exists, so they are
			// never disposed if components is null.
			if (disposing && (components != null))
			{
				this.m_Timer.Stop();
				this.m_Timer.Dispose();
				this.m_SkipStation.Dispose();

				// Disposing components also disposes the form timers created with it.
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
