/*
 * Lays out the power-supply monitor's input, output, alarm, status and communications controls,
 * wires their click handlers, and starts the configuration tab.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion


namespace DIIOToolbox
{
    public partial class MainDisplayWindow : Form
    {
	  private void InitializeComponentPart3() {
			btEnableOutput1.Location = new System.Drawing.Point(49, 23);
			btEnableOutput1.Name = "btEnableOutput1";
			btEnableOutput1.Size = new System.Drawing.Size(120, 30);
			btEnableOutput1.TabIndex = 141;
			btEnableOutput1.Text = "Enable Output 1";
			btEnableOutput1.UseVisualStyleBackColor = true;
			btEnableOutput1.Click += new System.EventHandler(this.btEnableOutput1_Click);
			// 
			// groupBox16
			// 
			this.groupBox16.Controls.Add(this.label151);
			this.groupBox16.Controls.Add(this.label150);
			this.groupBox16.Controls.Add(this.lbOutput2);
			this.groupBox16.Controls.Add(this.lbOutput1);
			this.groupBox16.Location = new System.Drawing.Point(12, 429);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(592, 61);
			this.groupBox16.TabIndex = 151;
			this.groupBox16.TabStop = false;
			this.groupBox16.Text = "Outputs";
			// 
			// label151
			// 
			this.label151.BackColor = System.Drawing.Color.White;
			this.label151.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label151.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label151.ForeColor = System.Drawing.Color.Silver;
			this.label151.Location = new System.Drawing.Point(440, 26);
			this.label151.Name = "label151";
			this.label151.Size = new System.Drawing.Size(135, 22);
			this.label151.TabIndex = 156;
			this.label151.Text = "....";
			this.label151.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label151.Visible = false;
			// 
			// label150
			// 
			this.label150.BackColor = System.Drawing.Color.White;
			this.label150.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label150.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label150.ForeColor = System.Drawing.Color.Silver;
			this.label150.Location = new System.Drawing.Point(299, 26);
			this.label150.Name = "label150";
			this.label150.Size = new System.Drawing.Size(135, 22);
			this.label150.TabIndex = 155;
			this.label150.Text = "....";
			this.label150.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label150.Visible = false;
			// 
			// lbOutput2
			// 
			this.lbOutput2.BackColor = System.Drawing.Color.White;
			this.lbOutput2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbOutput2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbOutput2.ForeColor = System.Drawing.Color.Silver;
			this.lbOutput2.Location = new System.Drawing.Point(158, 26);
			this.lbOutput2.Name = "lbOutput2";
			this.lbOutput2.Size = new System.Drawing.Size(135, 22);
			this.lbOutput2.TabIndex = 152;
			this.lbOutput2.Text = "Output 2";
			this.lbOutput2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbOutput1
			// 
			this.lbOutput1.BackColor = System.Drawing.Color.White;
			this.lbOutput1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbOutput1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbOutput1.ForeColor = System.Drawing.Color.Silver;
			this.lbOutput1.Location = new System.Drawing.Point(18, 26);
			this.lbOutput1.Name = "lbOutput1";
			this.lbOutput1.Size = new System.Drawing.Size(135, 22);
			this.lbOutput1.TabIndex = 154;
			this.lbOutput1.Text = "Output 1";
			this.lbOutput1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.lbInput4);
			this.groupBox14.Controls.Add(this.lbInput3);
			this.groupBox14.Controls.Add(this.lbInput2);
			this.groupBox14.Controls.Add(this.lbInput1);
			this.groupBox14.Location = new System.Drawing.Point(12, 366);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(592, 56);
			this.groupBox14.TabIndex = 150;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "Inputs";
			// 
			// lbInput4
			// 
			this.lbInput4.BackColor = System.Drawing.Color.White;
			this.lbInput4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbInput4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbInput4.ForeColor = System.Drawing.Color.Silver;
			this.lbInput4.Location = new System.Drawing.Point(440, 22);
			this.lbInput4.Name = "lbInput4";
			this.lbInput4.Size = new System.Drawing.Size(135, 22);
			this.lbInput4.TabIndex = 151;
			this.lbInput4.Text = "Input 4";
			this.lbInput4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbInput3
			// 
			this.lbInput3.BackColor = System.Drawing.Color.White;
			this.lbInput3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbInput3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbInput3.ForeColor = System.Drawing.Color.Silver;
			this.lbInput3.Location = new System.Drawing.Point(299, 22);
			this.lbInput3.Name = "lbInput3";
			this.lbInput3.Size = new System.Drawing.Size(135, 22);
			this.lbInput3.TabIndex = 152;
			this.lbInput3.Text = "Input 3";
			this.lbInput3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbInput2
			// 
			this.lbInput2.BackColor = System.Drawing.Color.White;
			this.lbInput2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbInput2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbInput2.ForeColor = System.Drawing.Color.Silver;
			this.lbInput2.Location = new System.Drawing.Point(158, 22);
			this.lbInput2.Name = "lbInput2";
			this.lbInput2.Size = new System.Drawing.Size(135, 22);
			this.lbInput2.TabIndex = 151;
			this.lbInput2.Text = "Input 2";
			this.lbInput2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbInput1
			// 
			this.lbInput1.BackColor = System.Drawing.Color.White;
			this.lbInput1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbInput1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbInput1.ForeColor = System.Drawing.Color.Silver;
			this.lbInput1.Location = new System.Drawing.Point(18, 22);
			this.lbInput1.Name = "lbInput1";
			this.lbInput1.Size = new System.Drawing.Size(135, 22);
			this.lbInput1.TabIndex = 146;
			this.lbInput1.Text = "Input 1";
			this.lbInput1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.btBCTStop);
			this.groupBox5.Controls.Add(this.btBCTStart);
			this.groupBox5.Controls.Add(this.btBCTDisable);
			this.groupBox5.Controls.Add(this.btBCTEnable);
			this.groupBox5.Location = new System.Drawing.Point(620, 271);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(206, 165);
			this.groupBox5.TabIndex = 149;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Battery Condition Test";
			// 
			// btBCTStop
			// 
			this.btBCTStop.Enabled = false;
			this.btBCTStop.Location = new System.Drawing.Point(49, 57);
			this.btBCTStop.Name = "btBCTStop";
			this.btBCTStop.Size = new System.Drawing.Size(120, 30);
			this.btBCTStop.TabIndex = 140;
			this.btBCTStop.Text = "Stop BCT";
			this.btBCTStop.UseVisualStyleBackColor = true;
			this.btBCTStop.Click += new System.EventHandler(this.btBCTStop_Click);
			// 
			// btBCTStart
			// 
			this.btBCTStart.Enabled = false;
			this.btBCTStart.Location = new System.Drawing.Point(49, 25);
			this.btBCTStart.Name = "btBCTStart";
			this.btBCTStart.Size = new System.Drawing.Size(120, 30);
			this.btBCTStart.TabIndex = 139;
			this.btBCTStart.Text = "Start BCT";
			this.btBCTStart.UseVisualStyleBackColor = true;
			this.btBCTStart.Click += new System.EventHandler(this.btBCTStart_Click);
			// 
			// btBCTDisable
			// 
			this.btBCTDisable.Enabled = false;
			this.btBCTDisable.Location = new System.Drawing.Point(49, 121);
			this.btBCTDisable.Name = "btBCTDisable";
			this.btBCTDisable.Size = new System.Drawing.Size(120, 30);
			this.btBCTDisable.TabIndex = 138;
			this.btBCTDisable.Text = "BCT Disable";
			this.btBCTDisable.UseVisualStyleBackColor = true;
			this.btBCTDisable.Click += new System.EventHandler(this.btBCTDisable_Click);
			// 
			// btBCTEnable
			// 
			this.btBCTEnable.Enabled = false;
			this.btBCTEnable.Location = new System.Drawing.Point(49, 89);
			this.btBCTEnable.Name = "btBCTEnable";
			this.btBCTEnable.Size = new System.Drawing.Size(120, 30);
			this.btBCTEnable.TabIndex = 136;
			this.btBCTEnable.Text = "BCT Enable";
			this.btBCTEnable.UseVisualStyleBackColor = true;
			this.btBCTEnable.Click += new System.EventHandler(this.btBCTEnable_Click);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.btSetSerial);
			this.groupBox11.Controls.Add(this.label138);
			this.groupBox11.Controls.Add(this.btStopUpdate);
			this.groupBox11.Controls.Add(this.udPSMonIPAdd4);
			this.groupBox11.Controls.Add(this.udPSMonIPAdd3);
			this.groupBox11.Controls.Add(this.btContUpdate);
			this.groupBox11.Controls.Add(this.udPSMonIPAdd2);
			this.groupBox11.Controls.Add(this.label50);
			this.groupBox11.Controls.Add(this.udPSMonIPAdd1);
			this.groupBox11.Controls.Add(this.udMonitorAdd);
			this.groupBox11.Controls.Add(this.label35);
			this.groupBox11.Controls.Add(this.tbPS1_Watchdog);
			this.groupBox11.Controls.Add(this.btUpdateOnce);
			this.groupBox11.Controls.Add(this.label141);
			this.groupBox11.Controls.Add(this.label140);
			this.groupBox11.Controls.Add(this.label139);
			this.groupBox11.Location = new System.Drawing.Point(620, 13);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(206, 249);
			this.groupBox11.TabIndex = 148;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Communications";
			// 
			// btSetSerial
			// 
			this.btSetSerial.Location = new System.Drawing.Point(105, 59);
			this.btSetSerial.Name = "btSetSerial";
			this.btSetSerial.Size = new System.Drawing.Size(95, 22);
			this.btSetSerial.TabIndex = 171;
			this.btSetSerial.Text = "Set To Serial";
			this.btSetSerial.UseVisualStyleBackColor = true;
			this.btSetSerial.Click += new System.EventHandler(this.btSetSerial_Click);
			// 
			// label138
			// 
			this.label138.AutoSize = true;
			this.label138.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label138.Location = new System.Drawing.Point(7, 18);
			this.label138.Name = "label138";
			this.label138.Size = new System.Drawing.Size(61, 13);
			this.label138.TabIndex = 167;
			this.label138.Text = "IP Address:";
			// 
			// btStopUpdate
			// 
			this.btStopUpdate.Location = new System.Drawing.Point(49, 184);
			this.btStopUpdate.Name = "btStopUpdate";
			this.btStopUpdate.Size = new System.Drawing.Size(120, 30);
			this.btStopUpdate.TabIndex = 109;
			this.btStopUpdate.Text = "Stop Update";
			this.btStopUpdate.UseVisualStyleBackColor = true;
			this.btStopUpdate.Click += new System.EventHandler(this.btStopUpdate_Click);
			// 
			// udPSMonIPAdd4
			// 
			this.udPSMonIPAdd4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.udPSMonIPAdd4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.udPSMonIPAdd4.Location = new System.Drawing.Point(155, 33);
			this.udPSMonIPAdd4.Maximum = new decimal(new int[] {
			255,
        		0,
        		0,
        		0});
		  this.udPSMonIPAdd4.Name = "udPSMonIPAdd4";
		  this.udPSMonIPAdd4.Size = new System.Drawing.Size(45, 22);
		  this.udPSMonIPAdd4.TabIndex = 166;
		  this.udPSMonIPAdd4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		  this.udPSMonIPAdd4.Value = new decimal(new int[] {
			60,
			0,
			0,
			0});
			// 
			// udPSMonIPAdd3
			// 
			this.udPSMonIPAdd3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.udPSMonIPAdd3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.udPSMonIPAdd3.Location = new System.Drawing.Point(106, 33);
			this.udPSMonIPAdd3.Maximum = new decimal(new int[] {
			255,
             0,
             0,
             0});
			this.udPSMonIPAdd3.Name = "udPSMonIPAdd3";
			this.udPSMonIPAdd3.Size = new System.Drawing.Size(45, 22);
			this.udPSMonIPAdd3.TabIndex = 165;
			this.udPSMonIPAdd3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.udPSMonIPAdd3.Value = new decimal(new int[] {
			8,
			0,
			0,
			0});
			// 
			// btContUpdate
			// 
			this.btContUpdate.Location = new System.Drawing.Point(49, 148);
			this.btContUpdate.Name = "btContUpdate";
			this.btContUpdate.Size = new System.Drawing.Size(120, 30);
			this.btContUpdate.TabIndex = 108;
			this.btContUpdate.Text = "Continuous Update";
			this.btContUpdate.UseVisualStyleBackColor = true;
			this.btContUpdate.Click += new System.EventHandler(this.btContUpdate_Click);
			// 
			// udPSMonIPAdd2
			// 
			this.udPSMonIPAdd2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.udPSMonIPAdd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.udPSMonIPAdd2.Location = new System.Drawing.Point(57, 33);
			this.udPSMonIPAdd2.Maximum = new decimal(new int[] {
			255,
             0,
             0,
             0});
			this.udPSMonIPAdd2.Name = "udPSMonIPAdd2";
			this.udPSMonIPAdd2.Size = new System.Drawing.Size(45, 22);
			this.udPSMonIPAdd2.TabIndex = 164;
			this.udPSMonIPAdd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.udPSMonIPAdd2.Value = new decimal(new int[] {
			168,
			0,
			0,
			0});
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(34, 225);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(60, 13);
			this.label50.TabIndex = 135;
			this.label50.Text = "Watchdog:";
			// 
			// udPSMonIPAdd1
			// 
			this.udPSMonIPAdd1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.udPSMonIPAdd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.udPSMonIPAdd1.Location = new System.Drawing.Point(8, 33);
			this.udPSMonIPAdd1.Maximum = new decimal(new int[] {
			255,
             0,
             0,
             0});
			this.udPSMonIPAdd1.Name = "udPSMonIPAdd1";
			this.udPSMonIPAdd1.Size = new System.Drawing.Size(45, 22);
			this.udPSMonIPAdd1.TabIndex = 163;
			this.udPSMonIPAdd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.udPSMonIPAdd1.Value = new decimal(new int[] {
			192,
			0,
			0,
			0});
			// 
			// udMonitorAdd
			// 
			this.udMonitorAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.udMonitorAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.udMonitorAdd.Location = new System.Drawing.Point(10, 78);
			this.udMonitorAdd.Maximum = new decimal(new int[] {
			254,
        		0,
        		0,
        		0});
			this.udMonitorAdd.Minimum = new decimal(new int[] {
			1,
        		0,
        		0,
        		0});
			this.udMonitorAdd.Name = "udMonitorAdd";
			this.udMonitorAdd.Size = new System.Drawing.Size(43, 22);
			this.udMonitorAdd.TabIndex = 105;
			this.udMonitorAdd.Value = new decimal(new int[] {
			1,
        		0,
        		0,
        		0});
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label35.Location = new System.Drawing.Point(9, 61);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(62, 16);
			this.label35.TabIndex = 104;
			this.label35.Text = "Address:";
			// 
			// tbPS1_Watchdog
			// 
			this.tbPS1_Watchdog.BackColor = System.Drawing.Color.White;
			this.tbPS1_Watchdog.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1_Watchdog.Location = new System.Drawing.Point(96, 220);
			this.tbPS1_Watchdog.Name = "tbPS1_Watchdog";
			this.tbPS1_Watchdog.ReadOnly = true;
			this.tbPS1_Watchdog.Size = new System.Drawing.Size(77, 22);
			this.tbPS1_Watchdog.TabIndex = 119;
			this.tbPS1_Watchdog.TabStop = false;
			this.tbPS1_Watchdog.Text = "0";
			this.tbPS1_Watchdog.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btUpdateOnce
			// 
			this.btUpdateOnce.Location = new System.Drawing.Point(49, 112);
			this.btUpdateOnce.Name = "btUpdateOnce";
			this.btUpdateOnce.Size = new System.Drawing.Size(120, 30);
			this.btUpdateOnce.TabIndex = 40;
			this.btUpdateOnce.Text = "Single Update";
			this.btUpdateOnce.UseVisualStyleBackColor = true;
			this.btUpdateOnce.Click += new System.EventHandler(this.btUpdateOnce_Click);
			// 
			// label141
			// 
			this.label141.AutoSize = true;
			this.label141.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label141.Location = new System.Drawing.Point(147, 38);
			this.label141.Name = "label141";
			this.label141.Size = new System.Drawing.Size(14, 20);
			this.label141.TabIndex = 170;
			this.label141.Text = ".";
			// 
			// label140
			// 
			this.label140.AutoSize = true;
			this.label140.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label140.Location = new System.Drawing.Point(98, 39);
			this.label140.Name = "label140";
			this.label140.Size = new System.Drawing.Size(14, 20);
			this.label140.TabIndex = 169;
			this.label140.Text = ".";
			// 
			// label139
			// 
			this.label139.AutoSize = true;
			this.label139.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label139.Location = new System.Drawing.Point(49, 38);
			this.label139.Name = "label139";
			this.label139.Size = new System.Drawing.Size(14, 20);
			this.label139.TabIndex = 168;
			this.label139.Text = ".";
			// 
			// lbComms
			// 
			this.lbComms.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.lbComms.AutoSize = true;
			this.lbComms.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbComms.ForeColor = System.Drawing.Color.Green;
			this.lbComms.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbComms.Location = new System.Drawing.Point(17, 505);
			this.lbComms.Name = "lbComms";
			this.lbComms.RightToLeft = RightToLeft.No;
			this.lbComms.Size = new System.Drawing.Size(95, 19);
			this.lbComms.TabIndex = 147;
			this.lbComms.Text = "Updating ...";
			this.lbComms.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbComms.Visible = false;
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.label34);
			this.groupBox12.Controls.Add(this.lbPS1BL);
			this.groupBox12.Controls.Add(this.lbPS1CommsFail);
			this.groupBox12.Controls.Add(this.label59);
			this.groupBox12.Controls.Add(this.lbPS1BM);
			this.groupBox12.Controls.Add(this.lbPS1BatBad);
			this.groupBox12.Controls.Add(this.label58);
			this.groupBox12.Controls.Add(this.lbPS1SD);
			this.groupBox12.Controls.Add(this.lbPS1MQ);
			this.groupBox12.Controls.Add(this.lbPS1BQ);
			this.groupBox12.Controls.Add(this.lbPS1OL);
			this.groupBox12.Controls.Add(this.lbPS1MF);
			this.groupBox12.Location = new System.Drawing.Point(12, 255);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(592, 104);
			this.groupBox12.TabIndex = 146;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Alarms";
			// 
			// label34
			// 
			this.label34.BackColor = System.Drawing.Color.White;
			this.label34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label34.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label34.ForeColor = System.Drawing.Color.Silver;
			this.label34.Location = new System.Drawing.Point(440, 69);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(135, 22);
			this.label34.TabIndex = 151;
			this.label34.Text = ".....";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label34.Visible = false;
			// 
			// lbPS1BL
			// 
			this.lbPS1BL.BackColor = System.Drawing.Color.White;
			this.lbPS1BL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BL.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BL.Location = new System.Drawing.Point(440, 43);
			this.lbPS1BL.Name = "lbPS1BL";
			this.lbPS1BL.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BL.TabIndex = 150;
			this.lbPS1BL.Text = "Battery Low";
			this.lbPS1BL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1CommsFail
			// 
			this.lbPS1CommsFail.BackColor = System.Drawing.Color.White;
			this.lbPS1CommsFail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1CommsFail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1CommsFail.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1CommsFail.Location = new System.Drawing.Point(440, 17);
			this.lbPS1CommsFail.Name = "lbPS1CommsFail";
			this.lbPS1CommsFail.Size = new System.Drawing.Size(135, 22);
			this.lbPS1CommsFail.TabIndex = 149;
			this.lbPS1CommsFail.Text = "Comms to PSU Fail";
			this.lbPS1CommsFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label59
			// 
			this.label59.BackColor = System.Drawing.Color.White;
			this.label59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label59.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label59.ForeColor = System.Drawing.Color.Silver;
			this.label59.Location = new System.Drawing.Point(299, 69);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(135, 22);
			this.label59.TabIndex = 148;
			this.label59.Text = ".....";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label59.Visible = false;
			// 
			// lbPS1BM
			// 
			this.lbPS1BM.BackColor = System.Drawing.Color.White;
			this.lbPS1BM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BM.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BM.Location = new System.Drawing.Point(299, 43);
			this.lbPS1BM.Name = "lbPS1BM";
			this.lbPS1BM.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BM.TabIndex = 147;
			this.lbPS1BM.Text = "Battery Missing";
			this.lbPS1BM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1BatBad
			// 
			this.lbPS1BatBad.BackColor = System.Drawing.Color.White;
			this.lbPS1BatBad.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BatBad.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BatBad.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BatBad.Location = new System.Drawing.Point(299, 17);
			this.lbPS1BatBad.Name = "lbPS1BatBad";
			this.lbPS1BatBad.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BatBad.TabIndex = 146;
			this.lbPS1BatBad.Text = "Batt in Bad Cond.";
			this.lbPS1BatBad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label58
			// 
			this.label58.BackColor = System.Drawing.Color.White;
			this.label58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label58.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label58.ForeColor = System.Drawing.Color.Silver;
			this.label58.Location = new System.Drawing.Point(158, 69);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(135, 22);
			this.label58.TabIndex = 145;
			this.label58.Text = "....";
			this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label58.Visible = false;
			// 
			// lbPS1SD
			// 
			this.lbPS1SD.BackColor = System.Drawing.Color.White;
			this.lbPS1SD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1SD.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1SD.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1SD.Location = new System.Drawing.Point(158, 43);
			this.lbPS1SD.Name = "lbPS1SD";
			this.lbPS1SD.Size = new System.Drawing.Size(135, 22);
			this.lbPS1SD.TabIndex = 144;
			this.lbPS1SD.Text = "System Down";
			this.lbPS1SD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1MQ
			// 
			this.lbPS1MQ.BackColor = System.Drawing.Color.White;
			this.lbPS1MQ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1MQ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1MQ.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1MQ.Location = new System.Drawing.Point(158, 17);
			this.lbPS1MQ.Name = "lbPS1MQ";
			this.lbPS1MQ.Size = new System.Drawing.Size(135, 22);
			this.lbPS1MQ.TabIndex = 143;
			this.lbPS1MQ.Text = "Possible M/PSU Fail";
			this.lbPS1MQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1BQ
			// 
			this.lbPS1BQ.BackColor = System.Drawing.Color.White;
			this.lbPS1BQ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BQ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BQ.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BQ.Location = new System.Drawing.Point(18, 69);
			this.lbPS1BQ.Name = "lbPS1BQ";
			this.lbPS1BQ.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BQ.TabIndex = 142;
			this.lbPS1BQ.Text = "Poss. Batt Missing";
			this.lbPS1BQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1OL
			// 
			this.lbPS1OL.BackColor = System.Drawing.Color.White;
			this.lbPS1OL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1OL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1OL.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1OL.Location = new System.Drawing.Point(18, 43);
			this.lbPS1OL.Name = "lbPS1OL";
			this.lbPS1OL.Size = new System.Drawing.Size(135, 22);
			this.lbPS1OL.TabIndex = 141;
			this.lbPS1OL.Text = "Overload";
			this.lbPS1OL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1MF
			// 
			this.lbPS1MF.BackColor = System.Drawing.Color.White;
			this.lbPS1MF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1MF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1MF.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1MF.Location = new System.Drawing.Point(18, 17);
			this.lbPS1MF.Name = "lbPS1MF";
			this.lbPS1MF.Size = new System.Drawing.Size(135, 22);
			this.lbPS1MF.TabIndex = 140;
			this.lbPS1MF.Text = "Mains Failure";
			this.lbPS1MF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.lbPS1BCTJStopped);
			this.groupBox10.Controls.Add(this.lbPS1BCTJStarted);
			this.groupBox10.Controls.Add(this.label49);
			this.groupBox10.Controls.Add(this.label48);
			this.groupBox10.Controls.Add(this.lbPS1BCTJDisabled);
			this.groupBox10.Controls.Add(this.lbPS1BCTJEnabled);
			this.groupBox10.Controls.Add(this.lbPS1Ret);
			this.groupBox10.Controls.Add(this.lbPS1BCTDisabled);
			this.groupBox10.Controls.Add(this.lbPS1BCond);
			this.groupBox10.Controls.Add(this.lbPS1BatGood);
			this.groupBox10.Controls.Add(this.lbPS1BattDischarging);
			this.groupBox10.Controls.Add(this.lbPS1BattCharging);
			this.groupBox10.Controls.Add(this.lbPS1BO);
			this.groupBox10.Controls.Add(this.lbPS1BP);
			this.groupBox10.Controls.Add(this.lbPS1BCT);
			this.groupBox10.Controls.Add(this.lbPS1CC);
			this.groupBox10.Location = new System.Drawing.Point(12, 114);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(593, 133);
			this.groupBox10.TabIndex = 145;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Status";
			// 
			// lbPS1BCTJStopped
			// 
			this.lbPS1BCTJStopped.BackColor = System.Drawing.Color.White;
			this.lbPS1BCTJStopped.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BCTJStopped.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BCTJStopped.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BCTJStopped.Location = new System.Drawing.Point(437, 97);
			this.lbPS1BCTJStopped.Name = "lbPS1BCTJStopped";
			this.lbPS1BCTJStopped.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BCTJStopped.TabIndex = 149;
			this.lbPS1BCTJStopped.Text = "BCT Stop Ack";
			this.lbPS1BCTJStopped.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1BCTJStarted
			// 
			this.lbPS1BCTJStarted.BackColor = System.Drawing.Color.White;
			this.lbPS1BCTJStarted.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BCTJStarted.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BCTJStarted.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BCTJStarted.Location = new System.Drawing.Point(298, 97);
			this.lbPS1BCTJStarted.Name = "lbPS1BCTJStarted";
			this.lbPS1BCTJStarted.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BCTJStarted.TabIndex = 148;
			this.lbPS1BCTJStarted.Text = "BCT  Start Ack";
			this.lbPS1BCTJStarted.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label49
			// 
			this.label49.BackColor = System.Drawing.Color.White;
			this.label49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label49.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label49.ForeColor = System.Drawing.Color.Silver;
			this.label49.Location = new System.Drawing.Point(158, 97);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(135, 22);
			this.label49.TabIndex = 147;
			this.label49.Text = ".....";
			this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label49.Visible = false;
			// 
			// label48
			// 
			this.label48.BackColor = System.Drawing.Color.White;
			this.label48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label48.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label48.ForeColor = System.Drawing.Color.Silver;
			this.label48.Location = new System.Drawing.Point(19, 97);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(135, 22);
			this.label48.TabIndex = 146;
			this.label48.Text = ".....";
			this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label48.Visible = false;
			// 
			// lbPS1BCTJDisabled
			// 
			this.lbPS1BCTJDisabled.BackColor = System.Drawing.Color.White;
			this.lbPS1BCTJDisabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BCTJDisabled.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BCTJDisabled.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BCTJDisabled.Location = new System.Drawing.Point(437, 71);
			this.lbPS1BCTJDisabled.Name = "lbPS1BCTJDisabled";
			this.lbPS1BCTJDisabled.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BCTJDisabled.TabIndex = 145;
			this.lbPS1BCTJDisabled.Text = "BCT Disable Ack";
			this.lbPS1BCTJDisabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1BCTJEnabled
			// 
			this.lbPS1BCTJEnabled.BackColor = System.Drawing.Color.White;
			this.lbPS1BCTJEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BCTJEnabled.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BCTJEnabled.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BCTJEnabled.Location = new System.Drawing.Point(298, 71);
			this.lbPS1BCTJEnabled.Name = "lbPS1BCTJEnabled";
			this.lbPS1BCTJEnabled.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BCTJEnabled.TabIndex = 144;
			this.lbPS1BCTJEnabled.Text = "BCT Enable Ack";
			this.lbPS1BCTJEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1Ret
			// 
			this.lbPS1Ret.BackColor = System.Drawing.Color.White;
			this.lbPS1Ret.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1Ret.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1Ret.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1Ret.Location = new System.Drawing.Point(298, 45);
			this.lbPS1Ret.Name = "lbPS1Ret";
			this.lbPS1Ret.Size = new System.Drawing.Size(135, 22);
			this.lbPS1Ret.TabIndex = 143;
			this.lbPS1Ret.Text = "Retry BCT on Fail";
			this.lbPS1Ret.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1BCTDisabled
			// 
			this.lbPS1BCTDisabled.BackColor = System.Drawing.Color.White;
			this.lbPS1BCTDisabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BCTDisabled.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BCTDisabled.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BCTDisabled.Location = new System.Drawing.Point(158, 71);
			this.lbPS1BCTDisabled.Name = "lbPS1BCTDisabled";
			this.lbPS1BCTDisabled.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BCTDisabled.TabIndex = 142;
			this.lbPS1BCTDisabled.Text = ".....";
			this.lbPS1BCTDisabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbPS1BCTDisabled.Visible = false;
			// 
			// lbPS1BCond
			// 
			this.lbPS1BCond.BackColor = System.Drawing.Color.White;
			this.lbPS1BCond.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BCond.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BCond.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BCond.Location = new System.Drawing.Point(158, 45);
			this.lbPS1BCond.Name = "lbPS1BCond";
			this.lbPS1BCond.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BCond.TabIndex = 141;
			this.lbPS1BCond.Text = "BCT Enabled";
			this.lbPS1BCond.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1BatGood
			// 
			this.lbPS1BatGood.BackColor = System.Drawing.Color.White;
			this.lbPS1BatGood.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BatGood.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BatGood.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BatGood.Location = new System.Drawing.Point(19, 71);
			this.lbPS1BatGood.Name = "lbPS1BatGood";
			this.lbPS1BatGood.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BatGood.TabIndex = 140;
			this.lbPS1BatGood.Text = "Batt in Good Cond.";
			this.lbPS1BatGood.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1BattDischarging
			// 
			this.lbPS1BattDischarging.BackColor = System.Drawing.Color.White;
			this.lbPS1BattDischarging.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BattDischarging.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BattDischarging.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BattDischarging.Location = new System.Drawing.Point(437, 45);
			this.lbPS1BattDischarging.Name = "lbPS1BattDischarging";
			this.lbPS1BattDischarging.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BattDischarging.TabIndex = 139;
			this.lbPS1BattDischarging.Text = "Battery Discharging";
			this.lbPS1BattDischarging.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1BattCharging
			// 
			this.lbPS1BattCharging.BackColor = System.Drawing.Color.White;
			this.lbPS1BattCharging.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BattCharging.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BattCharging.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BattCharging.Location = new System.Drawing.Point(437, 17);
			this.lbPS1BattCharging.Name = "lbPS1BattCharging";
			this.lbPS1BattCharging.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BattCharging.TabIndex = 138;
			this.lbPS1BattCharging.Text = "Battery Charging";
			this.lbPS1BattCharging.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1BO
			// 
			this.lbPS1BO.BackColor = System.Drawing.Color.White;
			this.lbPS1BO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BO.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BO.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BO.Location = new System.Drawing.Point(298, 18);
			this.lbPS1BO.Name = "lbPS1BO";
			this.lbPS1BO.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BO.TabIndex = 137;
			this.lbPS1BO.Text = "Battery OK (Pwr Fail)";
			this.lbPS1BO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1BP
			// 
			this.lbPS1BP.BackColor = System.Drawing.Color.White;
			this.lbPS1BP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BP.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BP.Location = new System.Drawing.Point(159, 18);
			this.lbPS1BP.Name = "lbPS1BP";
			this.lbPS1BP.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BP.TabIndex = 136;
			this.lbPS1BP.Text = "Battery Present";
			this.lbPS1BP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1BCT
			// 
			this.lbPS1BCT.BackColor = System.Drawing.Color.White;
			this.lbPS1BCT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1BCT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1BCT.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1BCT.Location = new System.Drawing.Point(19, 45);
			this.lbPS1BCT.Name = "lbPS1BCT";
			this.lbPS1BCT.Size = new System.Drawing.Size(135, 22);
			this.lbPS1BCT.TabIndex = 135;
			this.lbPS1BCT.Text = "Batt. Condition Test";
			this.lbPS1BCT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPS1CC
			// 
			this.lbPS1CC.BackColor = System.Drawing.Color.White;
			this.lbPS1CC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPS1CC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1CC.ForeColor = System.Drawing.Color.Silver;
			this.lbPS1CC.Location = new System.Drawing.Point(19, 18);
			this.lbPS1CC.Name = "lbPS1CC";
			this.lbPS1CC.Size = new System.Drawing.Size(135, 22);
			this.lbPS1CC.TabIndex = 134;
			this.lbPS1CC.Text = "Normal Operation";
			this.lbPS1CC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.lbPS1TempSign);
			this.groupBox8.Controls.Add(this.tbPS1Vout);
			this.groupBox8.Controls.Add(this.label46);
			this.groupBox8.Controls.Add(this.label31);
			this.groupBox8.Controls.Add(this.label47);
			this.groupBox8.Controls.Add(this.label41);
			this.groupBox8.Controls.Add(this.tbPS1Temp);
			this.groupBox8.Controls.Add(this.tbPS1IBat);
			this.groupBox8.Controls.Add(this.label30);
			this.groupBox8.Controls.Add(this.label42);
			this.groupBox8.Controls.Add(this.label32);
			this.groupBox8.Controls.Add(this.label33);
			this.groupBox8.Controls.Add(this.tbPS1IPSU);
			this.groupBox8.Location = new System.Drawing.Point(12, 13);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(593, 91);
			this.groupBox8.TabIndex = 144;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Power Supply Variables";
			// 
			// lbPS1TempSign
			// 
			this.lbPS1TempSign.BackColor = System.Drawing.Color.White;
			this.lbPS1TempSign.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lbPS1TempSign.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPS1TempSign.Location = new System.Drawing.Point(421, 37);
			this.lbPS1TempSign.Name = "lbPS1TempSign";
			this.lbPS1TempSign.ReadOnly = true;
			this.lbPS1TempSign.Size = new System.Drawing.Size(26, 19);
			this.lbPS1TempSign.TabIndex = 134;
			this.lbPS1TempSign.TabStop = false;
			this.lbPS1TempSign.Text = "+";
			this.lbPS1TempSign.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lbPS1TempSign.Visible = false;
			// 
			// tbPS1Vout
			// 
			this.tbPS1Vout.BackColor = System.Drawing.Color.White;
			this.tbPS1Vout.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1Vout.Location = new System.Drawing.Point(15, 36);
			this.tbPS1Vout.Name = "tbPS1Vout";
			this.tbPS1Vout.ReadOnly = true;
			this.tbPS1Vout.Size = new System.Drawing.Size(89, 41);
			this.tbPS1Vout.TabIndex = 121;
			this.tbPS1Vout.TabStop = false;
			this.tbPS1Vout.Text = "00.0";
			this.tbPS1Vout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label46.Location = new System.Drawing.Point(537, 60);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(41, 16);
			this.label46.TabIndex = 133;
			this.label46.Text = "DegC";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(19, 22);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(81, 13);
			this.label31.TabIndex = 122;
			this.label31.Text = "Output Voltage:";
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(442, 22);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(103, 13);
			this.label47.TabIndex = 132;
			this.label47.Text = "Battery Temperature";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label41.Location = new System.Drawing.Point(104, 60);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(39, 16);
			this.label41.TabIndex = 124;
			this.label41.Text = "Volts";
			// 
			// tbPS1Temp
			// 
			this.tbPS1Temp.BackColor = System.Drawing.Color.White;
			this.tbPS1Temp.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1Temp.Location = new System.Drawing.Point(448, 36);
			this.tbPS1Temp.Name = "tbPS1Temp";
			this.tbPS1Temp.ReadOnly = true;
			this.tbPS1Temp.Size = new System.Drawing.Size(89, 41);
			this.tbPS1Temp.TabIndex = 131;
			this.tbPS1Temp.TabStop = false;
			this.tbPS1Temp.Text = "00.0";
			this.tbPS1Temp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tbPS1IBat
			// 
			this.tbPS1IBat.BackColor = System.Drawing.Color.White;
			this.tbPS1IBat.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1IBat.Location = new System.Drawing.Point(148, 36);
			this.tbPS1IBat.Name = "tbPS1IBat";
			this.tbPS1IBat.ReadOnly = true;
			this.tbPS1IBat.Size = new System.Drawing.Size(89, 41);
			this.tbPS1IBat.TabIndex = 125;
			this.tbPS1IBat.TabStop = false;
			this.tbPS1IBat.Text = "00.0";
			this.tbPS1IBat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label30.Location = new System.Drawing.Point(379, 60);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(44, 16);
			this.label30.TabIndex = 130;
			this.label30.Text = "Amps";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(152, 22);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(80, 13);
			this.label42.TabIndex = 126;
			this.label42.Text = "Battery Current:";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(283, 22);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(112, 13);
			this.label32.TabIndex = 129;
			this.label32.Text = "Power Supply Current:";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label33.Location = new System.Drawing.Point(238, 60);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(44, 16);
			this.label33.TabIndex = 127;
			this.label33.Text = "Amps";
			// 
			// tbPS1IPSU
			// 
			this.tbPS1IPSU.BackColor = System.Drawing.Color.White;
			this.tbPS1IPSU.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1IPSU.Location = new System.Drawing.Point(290, 36);
			this.tbPS1IPSU.Name = "tbPS1IPSU";
			this.tbPS1IPSU.ReadOnly = true;
			this.tbPS1IPSU.Size = new System.Drawing.Size(89, 41);
			this.tbPS1IPSU.TabIndex = 128;
			this.tbPS1IPSU.TabStop = false;
			this.tbPS1IPSU.Text = "00.0";
			this.tbPS1IPSU.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ConfigData
			// 
			this.ConfigData.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ConfigData.Controls.Add(this.label75);
			this.ConfigData.Controls.Add(this.groupBox9);
			this.ConfigData.Controls.Add(this.tbSettingsDesc);
			this.ConfigData.Controls.Add(this.gbDiagnostics);
			this.ConfigData.Controls.Add(this.groupBox13);
			this.ConfigData.Controls.Add(this.pbDoZeener);
			this.ConfigData.Controls.Add(this.lbCommsProvider);
			this.ConfigData.Location = new System.Drawing.Point(4, 22);
			this.ConfigData.Name = "ConfigData";
			this.ConfigData.Size = new System.Drawing.Size(837, 611);
			this.ConfigData.TabIndex = 4;
			this.ConfigData.Text = "Configuration Data   ";
			this.ConfigData.Enter += new System.EventHandler(this.MainTab5_Entered);
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label75.Location = new System.Drawing.Point(521, 228);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(254, 26);
			this.label75.TabIndex = 156;
			this.label75.Text = "Hover mouse over \r\nPower Supply Settings to display a description below";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.btResetCounters);
			this.groupBox9.Controls.Add(this.label136);
			this.groupBox9.Controls.Add(this.tbSuccessPolls);
			this.groupBox9.Controls.Add(this.label137);
			this.groupBox9.Controls.Add(this.tbFailedPolls);
			this.groupBox9.Location = new System.Drawing.Point(14, 18);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(209, 122);
			this.groupBox9.TabIndex = 152;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Modbus Packets";
			// 
			// btResetCounters
			// 
			this.btResetCounters.Location = new System.Drawing.Point(37, 82);
			this.btResetCounters.Name = "btResetCounters";
			this.btResetCounters.Size = new System.Drawing.Size(120, 30);
			this.btResetCounters.TabIndex = 118;
			this.btResetCounters.Text = "Rest Counters";
			this.btResetCounters.UseVisualStyleBackColor = true;
			this.btResetCounters.Click += new System.EventHandler(this.btResetCounters_Click);
			// 
			// label136
			// 
			this.label136.AutoSize = true;
			this.label136.Location = new System.Drawing.Point(12, 25);
			this.label136.Name = "label136";
			this.label136.Size = new System.Drawing.Size(84, 13);
			this.label136.TabIndex = 117;
			this.label136.Text = "Successful Polls";
			// 
			// tbSuccessPolls
			// 
			this.tbSuccessPolls.BackColor = System.Drawing.Color.White;
			this.tbSuccessPolls.Location = new System.Drawing.Point(102, 22);
			this.tbSuccessPolls.Name = "tbSuccessPolls";
			this.tbSuccessPolls.ReadOnly = true;
			this.tbSuccessPolls.Size = new System.Drawing.Size(77, 20);
			this.tbSuccessPolls.TabIndex = 116;
			this.tbSuccessPolls.TabStop = false;
			this.tbSuccessPolls.Text = "0";
			this.tbSuccessPolls.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label137
			// 
			this.label137.AutoSize = true;
			this.label137.Location = new System.Drawing.Point(12, 50);
			this.label137.Name = "label137";
			this.label137.Size = new System.Drawing.Size(60, 13);
			this.label137.TabIndex = 112;
			this.label137.Text = "Failed Polls";
			// 
			// tbFailedPolls
			// 
			this.tbFailedPolls.BackColor = System.Drawing.Color.White;
			this.tbFailedPolls.Location = new System.Drawing.Point(102, 47);
			this.tbFailedPolls.Name = "tbFailedPolls";
			this.tbFailedPolls.ReadOnly = true;
			this.tbFailedPolls.Size = new System.Drawing.Size(77, 20);
			this.tbFailedPolls.TabIndex = 111;
			this.tbFailedPolls.TabStop = false;
			this.tbFailedPolls.Text = "0";
			this.tbFailedPolls.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbSettingsDesc
			// 
			this.tbSettingsDesc.BackColor = System.Drawing.Color.White;
			this.tbSettingsDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSettingsDesc.Location = new System.Drawing.Point(523, 258);
			this.tbSettingsDesc.Multiline = true;
			this.tbSettingsDesc.Name = "tbSettingsDesc";
			this.tbSettingsDesc.ReadOnly = true;
			this.tbSettingsDesc.Size = new System.Drawing.Size(289, 131);
			this.tbSettingsDesc.TabIndex = 155;
			this.tbSettingsDesc.TabStop = false;
			this.tbSettingsDesc.Text = "Move mouse over power supply setting to display a description of the parameter";
			// 
			// gbDiagnostics
			// 
			this.gbDiagnostics.Controls.Add(this.label81);
			this.gbDiagnostics.Controls.Add(this.label80);
			this.gbDiagnostics.Controls.Add(this.label79);
			this.gbDiagnostics.Controls.Add(this.label78);
			this.gbDiagnostics.Controls.Add(this.label36);
			this.gbDiagnostics.Controls.Add(this.label76);
			this.gbDiagnostics.Controls.Add(this.label37);
			this.gbDiagnostics.Controls.Add(this.tbDiagRunHrsMSB);
			this.gbDiagnostics.Controls.Add(this.tbDiagPakLength);
			this.gbDiagnostics.Controls.Add(this.tbDiagMasComF);
			this.gbDiagnostics.Controls.Add(this.tbDiagRunTimer);
			this.gbDiagnostics.Controls.Add(this.tbDiagRunHrsLSB);
			this.gbDiagnostics.Controls.Add(this.tbDiagRstMas);
			this.gbDiagnostics.Controls.Add(this.tbDiagRstSlv);
			this.gbDiagnostics.Location = new System.Drawing.Point(523, 18);
			this.gbDiagnostics.Name = "gbDiagnostics";
			this.gbDiagnostics.Size = new System.Drawing.Size(289, 201);
			this.gbDiagnostics.TabIndex = 154;
			this.gbDiagnostics.TabStop = false;
			this.gbDiagnostics.Text = "Protocol Converter Diagnostics";
			this.gbDiagnostics.Visible = false;
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label81.Location = new System.Drawing.Point(12, 166);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(138, 16);
			this.label81.TabIndex = 133;
			this.label81.Text = "Current Packet Length";
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label80.Location = new System.Drawing.Point(12, 142);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(135, 16);
			this.label80.TabIndex = 132;
			this.label80.Text = "Running Hours MSBs";
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label79.Location = new System.Drawing.Point(12, 118);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(131, 16);
			this.label79.TabIndex = 131;
			this.label79.Text = "Running Hours LSBs";
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label78.Location = new System.Drawing.Point(12, 46);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(102, 16);
			this.label78.TabIndex = 130;
			this.label78.Text = "Master Restarts";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label36.Location = new System.Drawing.Point(12, 70);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(167, 16);
			this.label36.TabIndex = 129;
			this.label36.Text = "Master Comms Fail Counts";
			// 
			// label76
			// 
			this.label76.AutoSize = true;
			this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label76.Location = new System.Drawing.Point(12, 94);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(158, 16);
			this.label76.TabIndex = 128;
			this.label76.Text = "Running Timer (5365 1Hr)";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label37.Location = new System.Drawing.Point(12, 22);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(96, 16);
			this.label37.TabIndex = 127;
			this.label37.Text = "Slave Restarts";
			// 
			// tbDiagRunHrsMSB
			// 
			this.tbDiagRunHrsMSB.BackColor = System.Drawing.Color.White;
			this.tbDiagRunHrsMSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiagRunHrsMSB.Location = new System.Drawing.Point(188, 139);
			this.tbDiagRunHrsMSB.Name = "tbDiagRunHrsMSB";
			this.tbDiagRunHrsMSB.ReadOnly = true;
			this.tbDiagRunHrsMSB.Size = new System.Drawing.Size(81, 22);
			this.tbDiagRunHrsMSB.TabIndex = 126;
			this.tbDiagRunHrsMSB.TabStop = false;
			this.tbDiagRunHrsMSB.Text = "0";
			this.tbDiagRunHrsMSB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbDiagPakLength
			// 
			this.tbDiagPakLength.BackColor = System.Drawing.Color.White;
			this.tbDiagPakLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiagPakLength.Location = new System.Drawing.Point(188, 163);
			this.tbDiagPakLength.Name = "tbDiagPakLength";
			this.tbDiagPakLength.ReadOnly = true;
			this.tbDiagPakLength.Size = new System.Drawing.Size(81, 22);
			this.tbDiagPakLength.TabIndex = 125;
			this.tbDiagPakLength.TabStop = false;
			this.tbDiagPakLength.Text = "0";
			this.tbDiagPakLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbDiagMasComF
			// 
			this.tbDiagMasComF.BackColor = System.Drawing.Color.White;
			this.tbDiagMasComF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiagMasComF.Location = new System.Drawing.Point(188, 67);
			this.tbDiagMasComF.Name = "tbDiagMasComF";
			this.tbDiagMasComF.ReadOnly = true;
			this.tbDiagMasComF.Size = new System.Drawing.Size(81, 22);
			this.tbDiagMasComF.TabIndex = 124;
			this.tbDiagMasComF.TabStop = false;
			this.tbDiagMasComF.Text = "0";
			this.tbDiagMasComF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbDiagRunTimer
			// 
			this.tbDiagRunTimer.BackColor = System.Drawing.Color.White;
	  }
    }
}
