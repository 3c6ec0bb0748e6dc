/*
 * Shows the details of one clicked chart data point in a small fixed-size dialog and lets the user
 * copy them as text. A caller sets bWeekChart and m_tabcontrolGetValue, then passes a chart
 * hit-test result to showMessage. showMessage picks captions and values by series type and stores
 * the same three lines in strMessage. The Copy button puts strMessage on the clipboard once;
 * loading the form enables it again, and Ok closes the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Xceed.Chart.Core;
using DevComponents.DotNetBar;

namespace RaldaRa
{
	public class frmGetValueClipboard : DevComponents.DotNetBar.Office2007Form
	{
		private DevComponents.DotNetBar.LabelX lblLicences;
		private DevComponents.DotNetBar.LabelX lblDate;
		private DevComponents.DotNetBar.LabelX lblLinename;
		private DevComponents.DotNetBar.ButtonX btnOk;
		private DevComponents.DotNetBar.ButtonX btnCopytoClipboard;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Only its SelectedTabIndex is read, in showMessage, as an index into
		/// FlexReport.m_ChartContol1; the field starts as a new, separate TabControl that is never
		/// added to this form.
		/// </summary>
		public DevComponents.DotNetBar.TabControl m_tabcontrolGetValue= new DevComponents.DotNetBar.TabControl();
		/// <summary>
		/// Consulted only when the first chart on the selected tab has seven or fewer series; then
		/// line and area points show just the time of day.
		/// </summary>
		public bool bWeekChart;
		public string strName= string.Empty;
		/// <summary>
		/// Three CR-LF separated lines built by showMessage; while it is still empty, the copy
		/// button only clears the clipboard.
		/// </summary>
		public string strMessage= string.Empty;

		private System.ComponentModel.IContainer components;
		
		public frmGetValueClipboard()
		{			
			InitializeComponent();
		}

		private void frmGetValueClipboard_Load(object sender, System.EventArgs e)
		{
			btnCopytoClipboard.Enabled=true;
		}

		/// <summary>
		/// Does nothing unless the hit is a data point. The four series-type checks below are
		/// independent, so if a series matches more than one, the last matching block sets the
		/// labels and strMessage; a hit that matches none leaves the previous text in place.
		/// </summary>
		public void showMessage(HitTestResult hitResult)
		{
			if(hitResult.ChartElement==Xceed.Chart.GraphicsCore.ChartElement.DataPoint)
			{
				m_tabcontrolGetValue.Refresh();
				int itabIndex = m_tabcontrolGetValue.SelectedTabIndex;
				LineSeries ls = hitResult.Series as LineSeries;
				if (ls != null )
				{
					string result = string.Empty;
					// More than seven series in the first chart of the selected tab selects the
					// day-shift layout. The point's X value is read as an OLE Automation date,
					// passed through text in the current culture (which drops any fraction of a
					// second), then moved forward by the series index in days: a point in series 3
					// shows three days after its X value.
					if (ArrayList.Adapter(FlexReport.m_ChartContol1[itabIndex].Charts[0].Series).Count >7)
					{
						// The explicit cast throws InvalidCastException if the series is not an
						// XYScatterSeries.
						DateTime time =  Convert.ToDateTime(DateTime.FromOADate(Convert.ToDouble(((XYScatterSeries)ls).XValues[hitResult.DataPointIndex])).ToString());

						label1.Text ="Line Name       :";
						label2.Text ="Date Time        :";
						label3.Text ="No of Licenses :";						
						lblLinename.Text =ls.Name.ToString();
						lblDate.Text = time.AddDays(hitResult.SeriesIndex).ToString();
						// Only a value equal to zero is shown as "0"; 0.4 and 1.4 keep their full
						// text.
						if (Convert.ToDouble(ls.Values[hitResult.DataPointIndex]) == 0 )
						{
							result = "0";
						}
						else
						{
							result=ls.Values[hitResult.DataPointIndex].ToString();
						}						
						lblLicences.Text = result;
						strMessage = "Line Name     : "+ ls.Name.ToString() + "\r\nDate Time     : " +time.AddDays(hitResult.SeriesIndex).ToString()+ "\r\nNo of Licenses: "+ result;
					}
					else if (bWeekChart)
					{
						DateTime time =  Convert.ToDateTime(DateTime.FromOADate(Convert.ToDouble(((XYScatterSeries)ls).XValues[hitResult.DataPointIndex])).ToString());
						label1.Text ="Line Name        :";
						label2.Text ="Time                 :";
						label3.Text ="No of Licenses :";						
						lblLinename.Text =ls.Name.ToString();
						// Only the time of day is shown: an X value of 0.75 appears as 18:00:00.
						lblDate.Text = time.TimeOfDay.ToString();
						if (Convert.ToDouble(ls.Values[hitResult.DataPointIndex]) == 0 )
						{
							result = "0";
						}
						else
						{
							result=ls.Values[hitResult.DataPointIndex].ToString();
						}						
						lblLicences.Text = result;
						strMessage = "Line Name     : "+ ls.Name.ToString() + "\r\nTime          : " +time.TimeOfDay.ToString()+ "\r\nNo of Licenses: "+ result;
					}
					else
					{
						label1.Text ="Line Name       :";
						label2.Text ="Date Time        :";
						label3.Text ="No of Licenses :";						
						lblLinename.Text =ls.Name.ToString();
						// Shown straight from the X value, without the text round trip or any day
						// shift.
						lblDate.Text = DateTime.FromOADate(Convert.ToDouble(((XYScatterSeries)ls).XValues[hitResult.DataPointIndex])).ToString();
						if (Convert.ToDouble(ls.Values[hitResult.DataPointIndex]) == 0 )
						{
							result = "0";
						}
						else
						{
							result=ls.Values[hitResult.DataPointIndex].ToString();
						}						
						lblLicences.Text = result;
						strMessage = "Line Name     : "+ ls.Name.ToString() + "\r\nDate Time     : " + DateTime.FromOADate(Convert.ToDouble(((XYScatterSeries)ls).XValues[hitResult.DataPointIndex])).ToString() + "\r\nNo of Licenses: "+ result;
					}
				}

				// Point series show the raw value text under a Value caption, with no zero
				// handling and no day shift.
				PointSeries ps = hitResult.Series as PointSeries;
				if (ps != null )
				{
					string count = ps.Name.ToString();
					string time =  DateTime.FromOADate(Convert.ToDouble(((XYScatterSeries)ps).XValues[hitResult.DataPointIndex])).ToString();
					string result=ps.Values[hitResult.DataPointIndex].ToString();
					label1.Text ="Line Name :";
					label2.Text ="Date Time :";
					label3.Text ="Value        :";						
					lblLinename.Text =count;
					lblDate.Text = time;
					lblLicences.Text = result;
					strMessage = "Line Name      : "+ count + "\r\nDate Time      : " +time+ "\r\nValue          : "+ result;
				}

				BarSeries bs = hitResult.Series as BarSeries;
				if (bs != null )
				{
					Chart chart = hitResult.Chart ;
					string bsName = bs.Name.ToString();
					int index = hitResult.DataPointIndex; 
					string strValue = bs.Values[index].ToString();
					// The name is the primary X axis label at the same index as the data point, so
					// the axis needs a label for every bar index.
					string strName1 = chart.Axis(StandardAxis.PrimaryX).Labels[index].ToString();
					// For the series named exactly Histogram Report, the axis label goes in the
					// Licenses row and the bar value in the Percentage row.
					if(bsName=="Histogram Report")
					{
						label1.Text ="Title             :";
						label2.Text ="Licenses      :";
						label3.Text ="Percentage  :";						
						lblLinename.Text =bsName;
						lblDate.Text = strName1;
						lblLicences.Text = strValue;
						strMessage = "Title         : " + bsName + "\r\nLicenses      : " + strName1 + "\r\nPercentage    : " + strValue;
					}
					else
					{
						label1.Text ="Title      :";
						label2.Text ="Name    :";
						label3.Text ="Value    :";						
						lblLinename.Text =bsName;
						lblDate.Text = strName1;
						lblLicences.Text = strValue;
						strMessage = "Title          : " + bsName + "\r\nName         : " + strName1 + "\r\nValue      : "+ strValue;
					}					
				}

				// Area series use the same three layouts as line series, chosen by the same series
				// count and bWeekChart.
				AreaSeries as1 = hitResult.Series as AreaSeries;
				if (as1 != null )
				{
					string result= string.Empty;
					if (ArrayList.Adapter(FlexReport.m_ChartContol1[itabIndex].Charts[0].Series).Count >7)
					{
						DateTime time =  Convert.ToDateTime(DateTime.FromOADate(Convert.ToDouble(((XYScatterSeries)as1).XValues[hitResult.DataPointIndex])).ToString());
						label1.Text ="Line Name       :";
						label2.Text ="Date Time        :";
						label3.Text ="No of Licenses :";						
						lblLinename.Text =as1.Name.ToString();
						// Converting SeriesIndex to double gives the same whole-day shift as the
						// line branch.
						lblDate.Text = time.AddDays(Convert.ToDouble(hitResult.SeriesIndex)).ToString();
						if (Convert.ToDouble(as1.Values[hitResult.DataPointIndex]) == 0 )
						{
							result = "0";
						}
						else
						{
							result=as1.Values[hitResult.DataPointIndex].ToString();
						}						
						lblLicences.Text = result;
						strMessage = "Line Name     : "+ as1.Name.ToString() + "\r\nDate Time     : " +time.AddDays(Convert.ToDouble(hitResult.SeriesIndex)).ToString()+ "\r\nNo of Licenses: "+ result;
					}
					else if (bWeekChart)
					{
						DateTime time =  Convert.ToDateTime(DateTime.FromOADate(Convert.ToDouble(((XYScatterSeries)as1).XValues[hitResult.DataPointIndex])).ToString());
						label1.Text ="Line Name        :";
						label2.Text ="Time                 :";
						label3.Text ="No of Licenses :";						
						lblLinename.Text =as1.Name.ToString();
						lblDate.Text = time.TimeOfDay.ToString();
						if (Convert.ToDouble(as1.Values[hitResult.DataPointIndex]) == 0 )
						{
							result = "0";
						}
						else
						{
							result=as1.Values[hitResult.DataPointIndex].ToString();
						}						
						lblLicences.Text = result;
						strMessage = "Line Name     : "+ as1.Name.ToString() + "\r\nTime          : " +time.TimeOfDay.ToString()+ "\r\nNo of Licenses: "+ result;
					}
					else
					{
						label1.Text ="Line Name       :";
						label2.Text ="Date Time        :";
						label3.Text ="No of Licenses :";						
						lblLinename.Text =as1.Name.ToString();
						lblDate.Text = DateTime.FromOADate(Convert.ToDouble(((XYScatterSeries)as1).XValues[hitResult.DataPointIndex])).ToString();
						if (Convert.ToDouble(as1.Values[hitResult.DataPointIndex]) == 0 )
						{
							result = "0";
						}
						else
						{
							result=as1.Values[hitResult.DataPointIndex].ToString();
						}						
						lblLicences.Text = result;
						strMessage = "Line Name     : "+ as1.Name.ToString() + "\r\nDate Time     : " + DateTime.FromOADate(Convert.ToDouble(((XYScatterSeries)as1).XValues[hitResult.DataPointIndex])).ToString() + "\r\nNo of Licenses: "+ result;
					}
				}
			}
		}

		/// <summary>
		/// Clearing first means an empty strMessage still wipes the clipboard. The button is
		/// disabled after one click and is enabled again only by the Load handler.
		/// </summary>
		private void btnCopytoClipboard_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Clipboard.Clear();
			if(strMessage!= string.Empty)
			{
				System.Windows.Forms.Clipboard.SetText(strMessage);
			}
			btnCopytoClipboard.Enabled=false;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Designer components are disposed only on an explicit Dispose, not from the finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Minimum and maximum size are both 238 by 160, so the dialog cannot be resized;
		/// showMessage replaces the captions set here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGetValueClipboard));
			this.lblLicences = new DevComponents.DotNetBar.LabelX();
			this.lblDate = new DevComponents.DotNetBar.LabelX();
			this.lblLinename = new DevComponents.DotNetBar.LabelX();
			this.btnOk = new DevComponents.DotNetBar.ButtonX();
			this.btnCopytoClipboard = new DevComponents.DotNetBar.ButtonX();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblLicences
			// 
			this.lblLicences.Location = new System.Drawing.Point(103, 53);
			this.lblLicences.Name = "lblLicences";
			this.lblLicences.Size = new System.Drawing.Size(128, 23);
			this.lblLicences.TabIndex = 14;
			// 
			// lblDate
			// 
			this.lblDate.Location = new System.Drawing.Point(103, 30);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(128, 23);
			this.lblDate.TabIndex = 13;
			// 
			// lblLinename
			// 
			this.lblLinename.Location = new System.Drawing.Point(103, 8);
			this.lblLinename.Name = "lblLinename";
			this.lblLinename.Size = new System.Drawing.Size(128, 23);
			this.lblLinename.TabIndex = 12;
			// 
			// btnOk
			// 
			this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnOk.Location = new System.Drawing.Point(155, 92);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(57, 23);
			this.btnOk.TabIndex = 8;
			this.btnOk.Text = "&Ok";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCopytoClipboard
			// 
			this.btnCopytoClipboard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCopytoClipboard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnCopytoClipboard.Location = new System.Drawing.Point(8, 92);
			this.btnCopytoClipboard.Name = "btnCopytoClipboard";
			this.btnCopytoClipboard.Size = new System.Drawing.Size(137, 23);
			this.btnCopytoClipboard.TabIndex = 11;
			this.btnCopytoClipboard.Text = "Copy to Clipboard";
			this.btnCopytoClipboard.Click += new System.EventHandler(this.btnCopytoClipboard_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 58);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(79, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "No of Licences";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 35);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "Date Time";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Line Name";
			// 
			// frmGetValueClipboard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(230, 119);
			this.Controls.Add(this.lblLicences);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.lblLinename);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCopytoClipboard);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(238, 160);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(238, 160);
			this.Name = "frmGetValueClipboard";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FENROTOR FlexReport";
			this.Load += new System.EventHandler(this.frmGetValueClipboard_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
