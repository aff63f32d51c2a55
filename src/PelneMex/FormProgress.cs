/*
 * Shows a small popup centred on a given point whose label blinks until the caller reports a
 * failure. The constructor works out the top-left corner, and the Shown handler moves the form
 * there and starts the timer. Each tick flips the label's visibility. After SetFail, the next tick
 * closes the form, and so does a click on the form, the panel or the label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelneMex
{
	// 진행중일때 보여줄 작은 폼
	public partial class FormProgress : Form
	{
		private int m_XPos, m_YPos;	// 폼이 시작될 위치
		private bool m_bFail;		// 에러가 발생했는지 여부

		public FormProgress(int x, int y, string ProcessName)
		{
			InitializeComponent();
			this.LB_ProcessName.Text = ProcessName;
			this.LB_ProcessName.Visible = true;

			// Subtracting half the size puts (x, y) at the popup's centre: with x 500 and a width
			// of 240, the left edge is 380.
			m_XPos = x - this.Width / 2;
			m_YPos = y - this.Height / 2;
			m_bFail = false;
		}

		public void SetFail()
		{
			timer.Enabled = false;
			// Disabling and re-enabling the timer restarts its countdown, so the closing tick
			// comes ten seconds after the failure rather than at the blink interval.
			timer.Interval = 10000;
			m_bFail = true;
			LB_ProcessName.Text += " Fail !!";
			LB_ProcessName.ForeColor = Color.DarkRed;
			timer.Enabled = true;

		}

		// 화면 이벤트
		private void timer_Tick(object sender, EventArgs e)
		{
			timer.Enabled = false;
			if (m_bFail == false)
			{
				this.LB_ProcessName.Visible = !this.LB_ProcessName.Visible;
			}
			else
			{
				this.Close();
				return;
			}

			timer.Enabled = true;
		}

		private void FormProgress_Shown(object sender, EventArgs e)
		{
			this.SetDesktopLocation(m_XPos, m_YPos);
			timer.Enabled = true;
		}

		private void LB_ProcessName_Click(object sender, EventArgs e)
		{
			if (m_bFail)
			{
				this.Close();
			}

		}

		private void panel1_Click(object sender, EventArgs e)
		{
			if (m_bFail)
			{
				this.Close();
			}

		}

		private void FormProgress_Click(object sender, EventArgs e)
		{
			if (m_bFail)
			{
				this.Close();
			}

		}
	}
}
