/*
 * Lays out the power-supply readouts and the Modbus monitor tab, with its grid columns, write
 * controls, display selectors and event handlers.
 */
#region USING DIRECTIVES
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Collections.Generic;
#endregion
namespace DIIOToolbox
{
	public partial class MainDisplayWindow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only sets properties, parents and handlers, so every control it touches must already be
		/// constructed before it runs.
		/// </summary>
		private void InitializeComponentPart4() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			// 
			// tbDiagRunTimer
			// 
			this.tbDiagRunTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiagRunTimer.Location = new System.Drawing.Point(188, 91);
			this.tbDiagRunTimer.Name = "tbDiagRunTimer";
			this.tbDiagRunTimer.ReadOnly = true;
			this.tbDiagRunTimer.Size = new System.Drawing.Size(81, 22);
			this.tbDiagRunTimer.TabIndex = 123;
			this.tbDiagRunTimer.TabStop = false;
			this.tbDiagRunTimer.Text = "0";
			this.tbDiagRunTimer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbDiagRunHrsLSB
			// 
			this.tbDiagRunHrsLSB.BackColor = System.Drawing.Color.White;
			this.tbDiagRunHrsLSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiagRunHrsLSB.Location = new System.Drawing.Point(188, 115);
			this.tbDiagRunHrsLSB.Name = "tbDiagRunHrsLSB";
			this.tbDiagRunHrsLSB.ReadOnly = true;
			this.tbDiagRunHrsLSB.Size = new System.Drawing.Size(81, 22);
			this.tbDiagRunHrsLSB.TabIndex = 122;
			this.tbDiagRunHrsLSB.TabStop = false;
			this.tbDiagRunHrsLSB.Text = "0";
			this.tbDiagRunHrsLSB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbDiagRstMas
			// 
			this.tbDiagRstMas.BackColor = System.Drawing.Color.White;
			this.tbDiagRstMas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiagRstMas.Location = new System.Drawing.Point(188, 43);
			this.tbDiagRstMas.Name = "tbDiagRstMas";
			this.tbDiagRstMas.ReadOnly = true;
			this.tbDiagRstMas.Size = new System.Drawing.Size(81, 22);
			this.tbDiagRstMas.TabIndex = 121;
			this.tbDiagRstMas.TabStop = false;
			this.tbDiagRstMas.Text = "0";
			this.tbDiagRstMas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbDiagRstSlv
			// 
			this.tbDiagRstSlv.BackColor = System.Drawing.Color.White;
			this.tbDiagRstSlv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiagRstSlv.Location = new System.Drawing.Point(188, 19);
			this.tbDiagRstSlv.Name = "tbDiagRstSlv";
			this.tbDiagRstSlv.ReadOnly = true;
			this.tbDiagRstSlv.Size = new System.Drawing.Size(81, 22);
			this.tbDiagRstSlv.TabIndex = 120;
			this.tbDiagRstSlv.TabStop = false;
			this.tbDiagRstSlv.Text = "0";
			this.tbDiagRstSlv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.label38);
			this.groupBox13.Controls.Add(this.label39);
			this.groupBox13.Controls.Add(this.label40);
			this.groupBox13.Controls.Add(this.label51);
			this.groupBox13.Controls.Add(this.label52);
			this.groupBox13.Controls.Add(this.label53);
			this.groupBox13.Controls.Add(this.label55);
			this.groupBox13.Controls.Add(this.label66);
			this.groupBox13.Controls.Add(this.label56);
			this.groupBox13.Controls.Add(this.label57);
			this.groupBox13.Controls.Add(this.label60);
			this.groupBox13.Controls.Add(this.tbPS1MfiBCT);
			this.groupBox13.Controls.Add(this.tbPS1CCDays);
			this.groupBox13.Controls.Add(this.tbPS1CCHrs);
			this.groupBox13.Controls.Add(this.tbPS1CCMins);
			this.groupBox13.Controls.Add(this.tbPS1BCTim);
			this.groupBox13.Controls.Add(this.tbPS1BCCL);
			this.groupBox13.Controls.Add(this.tbPS1VDisco);
			this.groupBox13.Controls.Add(this.tbPS1VBatl);
			this.groupBox13.Controls.Add(this.tbPS1VShut);
			this.groupBox13.Controls.Add(this.tbPS1VPres);
			this.groupBox13.Controls.Add(this.label83);
			this.groupBox13.Controls.Add(this.tbPS1BatDetect);
			this.groupBox13.Controls.Add(this.label93);
			this.groupBox13.Controls.Add(this.label126);
			this.groupBox13.Controls.Add(this.label127);
			this.groupBox13.Controls.Add(this.label128);
			this.groupBox13.Controls.Add(this.label129);
			this.groupBox13.Controls.Add(this.label130);
			this.groupBox13.Controls.Add(this.label131);
			this.groupBox13.Controls.Add(this.label132);
			this.groupBox13.Controls.Add(this.label133);
			this.groupBox13.Controls.Add(this.label135);
			this.groupBox13.Location = new System.Drawing.Point(234, 15);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(267, 371);
			this.groupBox13.TabIndex = 153;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Power Supply Settings";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(203, 341);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(44, 13);
			this.label38.TabIndex = 149;
			this.label38.Text = "Minutes";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(203, 217);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(44, 13);
			this.label39.TabIndex = 148;
			this.label39.Text = "Minutes";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(203, 248);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(44, 13);
			this.label40.TabIndex = 147;
			this.label40.Text = "Minutes";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(203, 279);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(35, 13);
			this.label51.TabIndex = 146;
			this.label51.Text = "Hours";
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(203, 310);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(31, 13);
			this.label52.TabIndex = 145;
			this.label52.Text = "Days";
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(203, 64);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(30, 13);
			this.label53.TabIndex = 144;
			this.label53.Text = "Volts";
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(203, 124);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(30, 13);
			this.label55.TabIndex = 143;
			this.label55.Text = "Volts";
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(203, 93);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(30, 13);
			this.label66.TabIndex = 142;
			this.label66.Text = "Volts";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(203, 155);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(30, 13);
			this.label56.TabIndex = 141;
			this.label56.Text = "Volts";
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(203, 186);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(15, 13);
			this.label57.TabIndex = 140;
			this.label57.Text = "%";
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(203, 33);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(44, 13);
			this.label60.TabIndex = 119;
			this.label60.Text = "Minutes";
			// 
			// tbPS1MfiBCT
			// 
			this.tbPS1MfiBCT.BackColor = System.Drawing.Color.White;
			this.tbPS1MfiBCT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1MfiBCT.Location = new System.Drawing.Point(116, 333);
			this.tbPS1MfiBCT.Name = "tbPS1MfiBCT";
			this.tbPS1MfiBCT.ReadOnly = true;
			this.tbPS1MfiBCT.Size = new System.Drawing.Size(81, 26);
			this.tbPS1MfiBCT.TabIndex = 139;
			this.tbPS1MfiBCT.TabStop = false;
			this.tbPS1MfiBCT.Text = "0";
			this.tbPS1MfiBCT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPS1MfiBCT.MouseHover += new System.EventHandler(this.tbPS1MfiBCT_MouseHover);
			// 
			// tbPS1CCDays
			// 
			this.tbPS1CCDays.BackColor = System.Drawing.Color.White;
			this.tbPS1CCDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1CCDays.Location = new System.Drawing.Point(116, 302);
			this.tbPS1CCDays.Name = "tbPS1CCDays";
			this.tbPS1CCDays.ReadOnly = true;
			this.tbPS1CCDays.Size = new System.Drawing.Size(81, 26);
			this.tbPS1CCDays.TabIndex = 138;
			this.tbPS1CCDays.TabStop = false;
			this.tbPS1CCDays.Text = "0";
			this.tbPS1CCDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPS1CCDays.MouseHover += new System.EventHandler(this.tbPS1CCDays_MouseHover);
			// 
			// tbPS1CCHrs
			// 
			this.tbPS1CCHrs.BackColor = System.Drawing.Color.White;
			this.tbPS1CCHrs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1CCHrs.Location = new System.Drawing.Point(116, 271);
			this.tbPS1CCHrs.Name = "tbPS1CCHrs";
			this.tbPS1CCHrs.ReadOnly = true;
			this.tbPS1CCHrs.Size = new System.Drawing.Size(81, 26);
			this.tbPS1CCHrs.TabIndex = 137;
			this.tbPS1CCHrs.TabStop = false;
			this.tbPS1CCHrs.Text = "0";
			this.tbPS1CCHrs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPS1CCHrs.MouseHover += new System.EventHandler(this.tbPS1CCHrs_MouseHover);
			// 
			// tbPS1CCMins
			// 
			this.tbPS1CCMins.BackColor = System.Drawing.Color.White;
			this.tbPS1CCMins.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1CCMins.Location = new System.Drawing.Point(116, 240);
			this.tbPS1CCMins.Name = "tbPS1CCMins";
			this.tbPS1CCMins.ReadOnly = true;
			this.tbPS1CCMins.Size = new System.Drawing.Size(81, 26);
			this.tbPS1CCMins.TabIndex = 136;
			this.tbPS1CCMins.TabStop = false;
			this.tbPS1CCMins.Text = "0";
			this.tbPS1CCMins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPS1CCMins.MouseHover += new System.EventHandler(this.tbPS1CCMins_MouseHover);
			// 
			// tbPS1BCTim
			// 
			this.tbPS1BCTim.BackColor = System.Drawing.Color.White;
			this.tbPS1BCTim.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1BCTim.Location = new System.Drawing.Point(116, 209);
			this.tbPS1BCTim.Name = "tbPS1BCTim";
			this.tbPS1BCTim.ReadOnly = true;
			this.tbPS1BCTim.Size = new System.Drawing.Size(81, 26);
			this.tbPS1BCTim.TabIndex = 135;
			this.tbPS1BCTim.TabStop = false;
			this.tbPS1BCTim.Text = "0";
			this.tbPS1BCTim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPS1BCTim.MouseHover += new System.EventHandler(this.tbPS1BCTim_MouseHover);
			// 
			// tbPS1BCCL
			// 
			this.tbPS1BCCL.BackColor = System.Drawing.Color.White;
			this.tbPS1BCCL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1BCCL.Location = new System.Drawing.Point(116, 178);
			this.tbPS1BCCL.Name = "tbPS1BCCL";
			this.tbPS1BCCL.ReadOnly = true;
			this.tbPS1BCCL.Size = new System.Drawing.Size(81, 26);
			this.tbPS1BCCL.TabIndex = 134;
			this.tbPS1BCCL.TabStop = false;
			this.tbPS1BCCL.Text = "0";
			this.tbPS1BCCL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPS1BCCL.MouseHover += new System.EventHandler(this.tbPS1BCCL_MouseHover);
			// 
			// tbPS1VDisco
			// 
			this.tbPS1VDisco.BackColor = System.Drawing.Color.White;
			this.tbPS1VDisco.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1VDisco.Location = new System.Drawing.Point(116, 147);
			this.tbPS1VDisco.Name = "tbPS1VDisco";
			this.tbPS1VDisco.ReadOnly = true;
			this.tbPS1VDisco.Size = new System.Drawing.Size(81, 26);
			this.tbPS1VDisco.TabIndex = 133;
			this.tbPS1VDisco.TabStop = false;
			this.tbPS1VDisco.Text = "0";
			this.tbPS1VDisco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPS1VDisco.MouseHover += new System.EventHandler(this.tbPS1VDisco_MouseHover);
			// 
			// tbPS1VBatl
			// 
			this.tbPS1VBatl.BackColor = System.Drawing.Color.White;
			this.tbPS1VBatl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1VBatl.Location = new System.Drawing.Point(116, 116);
			this.tbPS1VBatl.Name = "tbPS1VBatl";
			this.tbPS1VBatl.ReadOnly = true;
			this.tbPS1VBatl.Size = new System.Drawing.Size(81, 26);
			this.tbPS1VBatl.TabIndex = 132;
			this.tbPS1VBatl.TabStop = false;
			this.tbPS1VBatl.Text = "0";
			this.tbPS1VBatl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPS1VBatl.MouseHover += new System.EventHandler(this.tbPS1VBatl_MouseHover);
			// 
			// tbPS1VShut
			// 
			this.tbPS1VShut.BackColor = System.Drawing.Color.White;
			this.tbPS1VShut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1VShut.Location = new System.Drawing.Point(116, 85);
			this.tbPS1VShut.Name = "tbPS1VShut";
			this.tbPS1VShut.ReadOnly = true;
			this.tbPS1VShut.Size = new System.Drawing.Size(81, 26);
			this.tbPS1VShut.TabIndex = 131;
			this.tbPS1VShut.TabStop = false;
			this.tbPS1VShut.Text = "0";
			this.tbPS1VShut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPS1VShut.MouseHover += new System.EventHandler(this.tbPS1VShut_MouseHover);
			// 
			// tbPS1VPres
			// 
			this.tbPS1VPres.BackColor = System.Drawing.Color.White;
			this.tbPS1VPres.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1VPres.Location = new System.Drawing.Point(116, 54);
			this.tbPS1VPres.Name = "tbPS1VPres";
			this.tbPS1VPres.ReadOnly = true;
			this.tbPS1VPres.Size = new System.Drawing.Size(81, 26);
			this.tbPS1VPres.TabIndex = 130;
			this.tbPS1VPres.TabStop = false;
			this.tbPS1VPres.Text = "0";
			this.tbPS1VPres.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPS1VPres.MouseHover += new System.EventHandler(this.tbPS1VPres_MouseHover);
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label83.Location = new System.Drawing.Point(16, 336);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(61, 20);
			this.label83.TabIndex = 129;
			this.label83.Text = "MfiBCT";
			// 
			// tbPS1BatDetect
			// 
			this.tbPS1BatDetect.BackColor = System.Drawing.Color.White;
			this.tbPS1BatDetect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPS1BatDetect.Location = new System.Drawing.Point(116, 23);
			this.tbPS1BatDetect.Name = "tbPS1BatDetect";
			this.tbPS1BatDetect.ReadOnly = true;
			this.tbPS1BatDetect.Size = new System.Drawing.Size(81, 26);
			this.tbPS1BatDetect.TabIndex = 119;
			this.tbPS1BatDetect.TabStop = false;
			this.tbPS1BatDetect.Text = "0";
			this.tbPS1BatDetect.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPS1BatDetect.MouseHover += new System.EventHandler(this.tbPS1BatDetect_MouseHover);
			// 
			// label93
			// 
			this.label93.AutoSize = true;
			this.label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label93.Location = new System.Drawing.Point(16, 274);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(56, 20);
			this.label93.TabIndex = 127;
			this.label93.Text = "CCHrs";
			// 
			// label126
			// 
			this.label126.AutoSize = true;
			this.label126.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label126.Location = new System.Drawing.Point(16, 305);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(67, 20);
			this.label126.TabIndex = 128;
			this.label126.Text = "CCDays";
			// 
			// label127
			// 
			this.label127.AutoSize = true;
			this.label127.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label127.Location = new System.Drawing.Point(16, 243);
			this.label127.Name = "label127";
			this.label127.Size = new System.Drawing.Size(64, 20);
			this.label127.TabIndex = 126;
			this.label127.Text = "CCMins";
			// 
			// label128
			// 
			this.label128.AutoSize = true;
			this.label128.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label128.Location = new System.Drawing.Point(16, 212);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(56, 20);
			this.label128.TabIndex = 125;
			this.label128.Text = "BCTim";
			// 
			// label129
			// 
			this.label129.AutoSize = true;
			this.label129.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label129.Location = new System.Drawing.Point(16, 181);
			this.label129.Name = "label129";
			this.label129.Size = new System.Drawing.Size(51, 20);
			this.label129.TabIndex = 124;
			this.label129.Text = "BCCL";
			// 
			// label130
			// 
			this.label130.AutoSize = true;
			this.label130.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label130.Location = new System.Drawing.Point(16, 150);
			this.label130.Name = "label130";
			this.label130.Size = new System.Drawing.Size(60, 20);
			this.label130.TabIndex = 123;
			this.label130.Text = "VDisco";
			// 
			// label131
			// 
			this.label131.AutoSize = true;
			this.label131.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label131.Location = new System.Drawing.Point(16, 119);
			this.label131.Name = "label131";
			this.label131.Size = new System.Drawing.Size(48, 20);
			this.label131.TabIndex = 122;
			this.label131.Text = "VBatl";
			// 
			// label132
			// 
			this.label132.AutoSize = true;
			this.label132.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label132.Location = new System.Drawing.Point(16, 88);
			this.label132.Name = "label132";
			this.label132.Size = new System.Drawing.Size(54, 20);
			this.label132.TabIndex = 121;
			this.label132.Text = "VShut";
			// 
			// label133
			// 
			this.label133.AutoSize = true;
			this.label133.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label133.Location = new System.Drawing.Point(16, 57);
			this.label133.Name = "label133";
			this.label133.Size = new System.Drawing.Size(52, 20);
			this.label133.TabIndex = 120;
			this.label133.Text = "VPres";
			// 
			// label135
			// 
			this.label135.AutoSize = true;
			this.label135.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label135.Location = new System.Drawing.Point(16, 26);
			this.label135.Name = "label135";
			this.label135.Size = new System.Drawing.Size(82, 20);
			this.label135.TabIndex = 119;
			this.label135.Text = "BatDetect";
			// 
			// pbDoZeener
			// 
			this.pbDoZeener.Image = global::EtherMBLink.Properties.Resources.DoZeener_Controls_Title;
			this.pbDoZeener.Location = new System.Drawing.Point(13, 561);
			this.pbDoZeener.Name = "pbDoZeener";
			this.pbDoZeener.Size = new System.Drawing.Size(304, 38);
			this.pbDoZeener.TabIndex = 147;
			this.pbDoZeener.TabStop = false;
			// 
			// lbCommsProvider
			// 
			this.lbCommsProvider.AutoSize = true;
			this.lbCommsProvider.Location = new System.Drawing.Point(9, 545);
			this.lbCommsProvider.Name = "lbCommsProvider";
			this.lbCommsProvider.Size = new System.Drawing.Size(172, 13);
			this.lbCommsProvider.TabIndex = 146;
			this.lbCommsProvider.Text = "Communications Solutions Provider";
			// 
			// MBMonitor
			// 
			this.MBMonitor.Controls.Add(this.pnModbusMonitor);
			this.MBMonitor.Location = new System.Drawing.Point(4, 22);
			this.MBMonitor.Name = "MBMonitor";
			this.MBMonitor.Size = new System.Drawing.Size(837, 611);
			this.MBMonitor.TabIndex = 3;
			this.MBMonitor.Text = "Modbus Monitor   ";
			this.MBMonitor.UseVisualStyleBackColor = true;
			this.Tab_MainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTab6_Entered);
			// 
			// pnModbusMonitor
			// 
			this.pnModbusMonitor.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnModbusMonitor.Controls.Add(this.label96);
			this.pnModbusMonitor.Controls.Add(this.dgModbusMonitor);
			this.pnModbusMonitor.Controls.Add(this.label125);
			this.pnModbusMonitor.Controls.Add(this.groupBox2);
			this.pnModbusMonitor.Controls.Add(this.label124);
			this.pnModbusMonitor.Controls.Add(this.tbModMonSuccessPolls);
			this.pnModbusMonitor.Controls.Add(this.groupBox3);
			this.pnModbusMonitor.Controls.Add(this.tbModMonFailedPolls);
			this.pnModbusMonitor.Controls.Add(this.udModMonValDecimals);
			this.pnModbusMonitor.Controls.Add(this.tbModMonMainTitle1);
			this.pnModbusMonitor.Controls.Add(this.label121);
			this.pnModbusMonitor.Controls.Add(this.tbModMonModAdd);
			this.pnModbusMonitor.Controls.Add(this.groupBox7);
			this.pnModbusMonitor.Controls.Add(this.lbIPAddress);
			this.pnModbusMonitor.Controls.Add(this.label123);
			this.pnModbusMonitor.Controls.Add(this.tbModMonIPAddress);
			this.pnModbusMonitor.Controls.Add(this.tbModMonSetDesc);
			this.pnModbusMonitor.Location = new System.Drawing.Point(5, 6);
			this.pnModbusMonitor.Name = "pnModbusMonitor";
			this.pnModbusMonitor.Size = new System.Drawing.Size(823, 603);
			this.pnModbusMonitor.TabIndex = 210;
			// 
			// label96
			// 
			this.label96.AutoSize = true;
			this.label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label96.Location = new System.Drawing.Point(700, 115);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(70, 12);
			this.label96.TabIndex = 210;
			this.label96.Text = "Decimal Points:";
			// 
			// dgModbusMonitor
			// 
			this.dgModbusMonitor.AllowUserToAddRows = false;
			this.dgModbusMonitor.AllowUserToDeleteRows = false;
			this.dgModbusMonitor.AllowUserToResizeColumns = false;
			this.dgModbusMonitor.AllowUserToResizeRows = false;
			this.dgModbusMonitor.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgModbusMonitor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgModbusMonitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgModbusMonitor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgModbusMonitorPoll,
			this.dgModbusMonitorAddress,
			this.dgModbusMonitorDescription,
			this.dgModbusMonitorScalFac,
			this.dgModbusMonitorValue,
			this.dgModbusMonitorDescriptionUnits});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgModbusMonitor.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgModbusMonitor.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgModbusMonitor.Location = new System.Drawing.Point(2, 36);
			this.dgModbusMonitor.Margin = new System.Windows.Forms.Padding(2);
			this.dgModbusMonitor.MultiSelect = false;
			this.dgModbusMonitor.Name = "dgModbusMonitor";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgModbusMonitor.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgModbusMonitor.RowHeadersVisible = false;
			this.dgModbusMonitor.RowTemplate.Height = 18;
			this.dgModbusMonitor.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgModbusMonitor.Size = new System.Drawing.Size(483, 560);
			this.dgModbusMonitor.TabIndex = 119;
			this.dgModbusMonitor.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgModbusMonitor_CellEndEdit);
			// 
			// dgModbusMonitorPoll
			// 
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
			this.dgModbusMonitorPoll.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgModbusMonitorPoll.HeaderText = "L";
			this.dgModbusMonitorPoll.Name = "dgModbusMonitorPoll";
			this.dgModbusMonitorPoll.ReadOnly = true;
			this.dgModbusMonitorPoll.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgModbusMonitorPoll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgModbusMonitorPoll.Width = 20;
			// 
			// dgModbusMonitorAddress
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.Format = "00000";
			dataGridViewCellStyle5.NullValue = null;
			this.dgModbusMonitorAddress.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgModbusMonitorAddress.HeaderText = "Address";
			this.dgModbusMonitorAddress.Name = "dgModbusMonitorAddress";
			this.dgModbusMonitorAddress.ReadOnly = true;
			this.dgModbusMonitorAddress.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgModbusMonitorAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgModbusMonitorAddress.Width = 50;
			// 
			// dgModbusMonitorDescription
			// 
			this.dgModbusMonitorDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgModbusMonitorDescription.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgModbusMonitorDescription.HeaderText = "Description";
			this.dgModbusMonitorDescription.MaxInputLength = 40;
			this.dgModbusMonitorDescription.Name = "dgModbusMonitorDescription";
			this.dgModbusMonitorDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgModbusMonitorDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgModbusMonitorDescription.Width = 230;
			// 
			// dgModbusMonitorScalFac
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.NullValue = null;
			this.dgModbusMonitorScalFac.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgModbusMonitorScalFac.HeaderText = "Scaling";
			this.dgModbusMonitorScalFac.MaxInputLength = 5;
			this.dgModbusMonitorScalFac.Name = "dgModbusMonitorScalFac";
			this.dgModbusMonitorScalFac.Width = 50;
			// 
			// dgModbusMonitorValue
			// 
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.Format = "N0";
			dataGridViewCellStyle8.NullValue = "0";
			this.dgModbusMonitorValue.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgModbusMonitorValue.HeaderText = "Value";
			this.dgModbusMonitorValue.Name = "dgModbusMonitorValue";
			this.dgModbusMonitorValue.ReadOnly = true;
			this.dgModbusMonitorValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgModbusMonitorValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgModbusMonitorValue.Width = 70;
			// 
			// dgModbusMonitorDescriptionUnits
			// 
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgModbusMonitorDescriptionUnits.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgModbusMonitorDescriptionUnits.HeaderText = "Units";
			this.dgModbusMonitorDescriptionUnits.MaxInputLength = 8;
			this.dgModbusMonitorDescriptionUnits.Name = "dgModbusMonitorDescriptionUnits";
			this.dgModbusMonitorDescriptionUnits.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgModbusMonitorDescriptionUnits.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgModbusMonitorDescriptionUnits.Width = 60;
			// 
			// label125
			// 
			this.label125.AutoSize = true;
			this.label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label125.Location = new System.Drawing.Point(699, 77);
			this.label125.Name = "label125";
			this.label125.Size = new System.Drawing.Size(76, 12);
			this.label125.TabIndex = 209;
			this.label125.Text = "Succeeded Polls:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rbModMonDigiOff);
			this.groupBox2.Controls.Add(this.label92);
			this.groupBox2.Controls.Add(this.rbModMonDigiOn);
			this.groupBox2.Controls.Add(this.label95);
			this.groupBox2.Controls.Add(this.btModMonDgWrite);
			this.groupBox2.Controls.Add(this.udModMonIP4);
			this.groupBox2.Controls.Add(this.udModMonIP3);
			this.groupBox2.Controls.Add(this.udModMonIP2);
			this.groupBox2.Controls.Add(this.udModMonIP1);
			this.groupBox2.Controls.Add(this.udModMonDevAddCnt);
			this.groupBox2.Controls.Add(this.label87);
			this.groupBox2.Controls.Add(this.label84);
			this.groupBox2.Controls.Add(this.udModMonNewAnValue);
			this.groupBox2.Controls.Add(this.tbNoticeDescModMon);
			this.groupBox2.Controls.Add(this.tbNoticeTypeModMon);
			this.groupBox2.Controls.Add(this.btModMonAnWrite);
			this.groupBox2.Controls.Add(this.udModMonAddCnt);
			this.groupBox2.Location = new System.Drawing.Point(497, 244);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(320, 163);
			this.groupBox2.TabIndex = 144;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Control";
			// 
			// rbModMonDigiOff
			// 
			this.rbModMonDigiOff.AutoSize = true;
			this.rbModMonDigiOff.Checked = true;
			this.rbModMonDigiOff.Location = new System.Drawing.Point(175, 106);
			this.rbModMonDigiOff.Name = "rbModMonDigiOff";
			this.rbModMonDigiOff.Size = new System.Drawing.Size(39, 17);
			this.rbModMonDigiOff.TabIndex = 147;
			this.rbModMonDigiOff.TabStop = true;
			this.rbModMonDigiOff.Text = "Off";
			this.rbModMonDigiOff.UseVisualStyleBackColor = true;
			// 
			// label92
			// 
			this.label92.AutoSize = true;
			this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label92.Location = new System.Drawing.Point(82, 15);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(54, 12);
			this.label92.TabIndex = 162;
			this.label92.Text = "IP Address:";
			// 
			// rbModMonDigiOn
			// 
			this.rbModMonDigiOn.AutoSize = true;
			this.rbModMonDigiOn.Location = new System.Drawing.Point(135, 106);
			this.rbModMonDigiOn.Name = "rbModMonDigiOn";
			this.rbModMonDigiOn.Size = new System.Drawing.Size(39, 17);
			this.rbModMonDigiOn.TabIndex = 146;
			this.rbModMonDigiOn.Text = "On";
			this.rbModMonDigiOn.UseVisualStyleBackColor = true;
			// 
			// label95
			// 
			this.label95.AutoSize = true;
			this.label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label95.Location = new System.Drawing.Point(10, 15);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(48, 12);
			this.label95.TabIndex = 162;
			this.label95.Text = "Dev. Add.";
			// 
			// btModMonDgWrite
			// 
			this.btModMonDgWrite.Location = new System.Drawing.Point(218, 98);
			this.btModMonDgWrite.Name = "btModMonDgWrite";
			this.btModMonDgWrite.Size = new System.Drawing.Size(90, 30);
			this.btModMonDgWrite.TabIndex = 143;
			this.btModMonDgWrite.Text = "Digital Write";
			this.btModMonDgWrite.UseVisualStyleBackColor = true;
			this.btModMonDgWrite.Click += new System.EventHandler(this.btModMonDgWrite_Click);
			// 
			// udModMonIP4
			// 
			this.udModMonIP4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.udModMonIP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.udModMonIP4.Location = new System.Drawing.Point(257, 27);
			this.udModMonIP4.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.udModMonIP4.Name = "udModMonIP4";
			this.udModMonIP4.Size = new System.Drawing.Size(52, 24);
			this.udModMonIP4.TabIndex = 4;
			this.udModMonIP4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// udModMonIP3
			// 
			this.udModMonIP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.udModMonIP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.udModMonIP3.Location = new System.Drawing.Point(202, 27);
			this.udModMonIP3.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.udModMonIP3.Name = "udModMonIP3";
			this.udModMonIP3.Size = new System.Drawing.Size(52, 24);
			this.udModMonIP3.TabIndex = 3;
			this.udModMonIP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// udModMonIP2
			// 
			this.udModMonIP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.udModMonIP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.udModMonIP2.Location = new System.Drawing.Point(143, 27);
			this.udModMonIP2.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.udModMonIP2.Name = "udModMonIP2";
			this.udModMonIP2.Size = new System.Drawing.Size(52, 24);
			this.udModMonIP2.TabIndex = 2;
			this.udModMonIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// udModMonIP1
			// 
			this.udModMonIP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.udModMonIP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.udModMonIP1.Location = new System.Drawing.Point(83, 27);
			this.udModMonIP1.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.udModMonIP1.Name = "udModMonIP1";
			this.udModMonIP1.Size = new System.Drawing.Size(52, 24);
			this.udModMonIP1.TabIndex = 1;
			this.udModMonIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// udModMonDevAddCnt
			// 
			this.udModMonDevAddCnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.udModMonDevAddCnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.udModMonDevAddCnt.Location = new System.Drawing.Point(12, 27);
			this.udModMonDevAddCnt.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.udModMonDevAddCnt.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.udModMonDevAddCnt.Name = "udModMonDevAddCnt";
			this.udModMonDevAddCnt.Size = new System.Drawing.Size(59, 24);
			this.udModMonDevAddCnt.TabIndex = 161;
			this.udModMonDevAddCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.udModMonDevAddCnt.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// label87
			// 
			this.label87.AutoSize = true;
			this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label87.Location = new System.Drawing.Point(130, 56);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(51, 12);
			this.label87.TabIndex = 160;
			this.label87.Text = "New Value";
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label84.Location = new System.Drawing.Point(11, 56);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(63, 12);
			this.label84.TabIndex = 159;
			this.label84.Text = "Reg/Coil Add.";
			// 
			// udModMonNewAnValue
			// 
			this.udModMonNewAnValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.udModMonNewAnValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.udModMonNewAnValue.Location = new System.Drawing.Point(131, 68);
			this.udModMonNewAnValue.Maximum = new decimal(new int[] {
			32767,
			0,
			0,
			0});
			this.udModMonNewAnValue.Minimum = new decimal(new int[] {
			32768,
			0,
			0,
			-2147483648});
			this.udModMonNewAnValue.Name = "udModMonNewAnValue";
			this.udModMonNewAnValue.Size = new System.Drawing.Size(80, 24);
			this.udModMonNewAnValue.TabIndex = 142;
			this.udModMonNewAnValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tbNoticeDescModMon
			// 
			this.tbNoticeDescModMon.Location = new System.Drawing.Point(78, 135);
			this.tbNoticeDescModMon.Name = "tbNoticeDescModMon";
			this.tbNoticeDescModMon.ReadOnly = true;
			this.tbNoticeDescModMon.Size = new System.Drawing.Size(232, 20);
			this.tbNoticeDescModMon.TabIndex = 141;
			// 
			// tbNoticeTypeModMon
			// 
			this.tbNoticeTypeModMon.BackColor = System.Drawing.SystemColors.Control;
			this.tbNoticeTypeModMon.ForeColor = System.Drawing.Color.White;
			this.tbNoticeTypeModMon.Location = new System.Drawing.Point(14, 135);
			this.tbNoticeTypeModMon.MaxLength = 20;
			this.tbNoticeTypeModMon.Name = "tbNoticeTypeModMon";
			this.tbNoticeTypeModMon.ReadOnly = true;
			this.tbNoticeTypeModMon.Size = new System.Drawing.Size(58, 20);
			this.tbNoticeTypeModMon.TabIndex = 140;
			this.tbNoticeTypeModMon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btModMonAnWrite
			// 
			this.btModMonAnWrite.Location = new System.Drawing.Point(219, 64);
			this.btModMonAnWrite.Name = "btModMonAnWrite";
			this.btModMonAnWrite.Size = new System.Drawing.Size(90, 30);
			this.btModMonAnWrite.TabIndex = 139;
			this.btModMonAnWrite.Text = "Analogue Write";
			this.btModMonAnWrite.UseVisualStyleBackColor = true;
			this.btModMonAnWrite.Click += new System.EventHandler(this.btModMonAnWrite_Click);
			// 
			// udModMonAddCnt
			// 
			this.udModMonAddCnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.udModMonAddCnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.udModMonAddCnt.Location = new System.Drawing.Point(12, 68);
			this.udModMonAddCnt.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.udModMonAddCnt.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.udModMonAddCnt.Name = "udModMonAddCnt";
			this.udModMonAddCnt.Size = new System.Drawing.Size(68, 24);
			this.udModMonAddCnt.TabIndex = 138;
			this.udModMonAddCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.udModMonAddCnt.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// label124
			// 
			this.label124.AutoSize = true;
			this.label124.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label124.Location = new System.Drawing.Point(578, 77);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(55, 12);
			this.label124.TabIndex = 208;
			this.label124.Text = "Failed Polls:";
			// 
			// tbModMonSuccessPolls
			// 
			this.tbModMonSuccessPolls.BackColor = System.Drawing.Color.White;
			this.tbModMonSuccessPolls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbModMonSuccessPolls.Location = new System.Drawing.Point(702, 89);
			this.tbModMonSuccessPolls.Name = "tbModMonSuccessPolls";
			this.tbModMonSuccessPolls.ReadOnly = true;
			this.tbModMonSuccessPolls.Size = new System.Drawing.Size(115, 22);
			this.tbModMonSuccessPolls.TabIndex = 207;
			this.tbModMonSuccessPolls.Text = "9999999999";
			this.tbModMonSuccessPolls.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.dgModMonDescriptions);
			this.groupBox3.Controls.Add(this.label97);
			this.groupBox3.Controls.Add(this.label106);
			this.groupBox3.Controls.Add(this.label110);
			this.groupBox3.Controls.Add(this.rbModMonDisplay16);
			this.groupBox3.Controls.Add(this.label111);
			this.groupBox3.Controls.Add(this.rbModMonDisplay28);
			this.groupBox3.Controls.Add(this.label112);
			this.groupBox3.Controls.Add(this.label113);
			this.groupBox3.Controls.Add(this.rbModMonDisplay17);
			this.groupBox3.Controls.Add(this.label114);
			this.groupBox3.Controls.Add(this.rbModMonDisplay27);
			this.groupBox3.Controls.Add(this.label115);
			this.groupBox3.Controls.Add(this.rbModMonDisplay18);
			this.groupBox3.Controls.Add(this.label116);
			this.groupBox3.Controls.Add(this.rbModMonDisplay25);
			this.groupBox3.Controls.Add(this.label117);
			this.groupBox3.Controls.Add(this.rbModMonDisplay19);
			this.groupBox3.Controls.Add(this.label118);
			this.groupBox3.Controls.Add(this.rbModMonDisplay26);
			this.groupBox3.Controls.Add(this.label119);
			this.groupBox3.Controls.Add(this.rbModMonDisplay20);
			this.groupBox3.Controls.Add(this.label120);
			this.groupBox3.Controls.Add(this.rbModMonDisplay24);
			this.groupBox3.Controls.Add(this.rbModMonDisplay21);
			this.groupBox3.Controls.Add(this.rbModMonDisplay23);
			this.groupBox3.Controls.Add(this.rbModMonDisplay22);
			this.groupBox3.Controls.Add(this.label99);
			this.groupBox3.Controls.Add(this.label77);
			this.groupBox3.Controls.Add(this.label100);
			this.groupBox3.Controls.Add(this.rbModMonDisplay15);
			this.groupBox3.Controls.Add(this.label101);
			this.groupBox3.Controls.Add(this.rbModMonDisplay14);
			this.groupBox3.Controls.Add(this.label102);
			this.groupBox3.Controls.Add(this.rbModMonDisplay01);
			this.groupBox3.Controls.Add(this.label103);
			this.groupBox3.Controls.Add(this.rbModMonDisplay13);
			this.groupBox3.Controls.Add(this.label104);
			this.groupBox3.Controls.Add(this.label89);
			this.groupBox3.Controls.Add(this.rbModMonDisplay02);
			this.groupBox3.Controls.Add(this.label90);
			this.groupBox3.Controls.Add(this.rbModMonDisplay12);
			this.groupBox3.Controls.Add(this.label91);
			this.groupBox3.Controls.Add(this.rbModMonDisplay03);
			this.groupBox3.Controls.Add(this.label98);
			this.groupBox3.Controls.Add(this.rbModMonDisplay10);
			this.groupBox3.Controls.Add(this.label88);
			this.groupBox3.Controls.Add(this.rbModMonDisplay04);
			this.groupBox3.Controls.Add(this.label86);
			this.groupBox3.Controls.Add(this.rbModMonDisplay11);
			this.groupBox3.Controls.Add(this.label85);
			this.groupBox3.Controls.Add(this.rbModMonDisplay05);
			this.groupBox3.Controls.Add(this.label82);
			this.groupBox3.Controls.Add(this.rbModMonDisplay09);
			this.groupBox3.Controls.Add(this.rbModMonDisplay06);
			this.groupBox3.Controls.Add(this.rbModMonDisplay08);
			this.groupBox3.Controls.Add(this.rbModMonDisplay07);
			this.groupBox3.Location = new System.Drawing.Point(497, 413);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(320, 182);
			this.groupBox3.TabIndex = 196;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Display";
			// 
			// dgModMonDescriptions
			// 
			this.dgModMonDescriptions.AllowUserToAddRows = false;
			this.dgModMonDescriptions.AllowUserToDeleteRows = false;
			this.dgModMonDescriptions.AllowUserToResizeColumns = false;
			this.dgModMonDescriptions.AllowUserToResizeRows = false;
			this.dgModMonDescriptions.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgModMonDescriptions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.dgModMonDescriptions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgModMonDescriptions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewCheckBoxColumn1,
			this.Column11,
			this.dataGridViewTextBoxColumn2});
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgModMonDescriptions.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgModMonDescriptions.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgModMonDescriptions.Location = new System.Drawing.Point(9, 17);
			this.dgModMonDescriptions.MultiSelect = false;
			this.dgModMonDescriptions.Name = "dgModMonDescriptions";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgModMonDescriptions.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
			this.dgModMonDescriptions.RowHeadersVisible = false;
			this.dgModMonDescriptions.RowTemplate.Height = 18;
			this.dgModMonDescriptions.Size = new System.Drawing.Size(301, 105);
			this.dgModMonDescriptions.TabIndex = 210;
			this.dgModMonDescriptions.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgModMonDescriptions_CellEndEdit);
			// 
			// dataGridViewCheckBoxColumn1
			// 
			this.dataGridViewCheckBoxColumn1.HeaderText = "E";
			this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
			this.dataGridViewCheckBoxColumn1.Width = 20;
			// 
			// Column11
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column11.DefaultCellStyle = dataGridViewCellStyle13;
			this.Column11.HeaderText = "N";
			this.Column11.Name = "Column11";
			this.Column11.Width = 20;
			// 
			// dataGridViewTextBoxColumn2
			// 
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle14;
			this.dataGridViewTextBoxColumn2.HeaderText = "Description";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn2.Width = 240;
			// 
			// label97
			// 
			this.label97.AutoSize = true;
			this.label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label97.Location = new System.Drawing.Point(33, 152);
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size(15, 12);
			this.label97.TabIndex = 226;
			this.label97.Text = "16";
			// 
			// label106
			// 
			this.label106.AutoSize = true;
			this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label106.Location = new System.Drawing.Point(286, 152);
			this.label106.Name = "label106";
			this.label106.Size = new System.Drawing.Size(15, 12);
			this.label106.TabIndex = 248;
			this.label106.Text = "28";
			// 
			// label110
			// 
			this.label110.AutoSize = true;
			this.label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label110.Location = new System.Drawing.Point(266, 152);
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size(15, 12);
			this.label110.TabIndex = 247;
			this.label110.Text = "27";
			// 
			// rbModMonDisplay16
			// 
			this.rbModMonDisplay16.AutoSize = true;
			this.rbModMonDisplay16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbModMonDisplay16.Location = new System.Drawing.Point(34, 164);
			this.rbModMonDisplay16.Name = "rbModMonDisplay16";
			this.rbModMonDisplay16.Size = new System.Drawing.Size(14, 13);
			this.rbModMonDisplay16.TabIndex = 221;
			this.rbModMonDisplay16.TabStop = true;
			this.rbModMonDisplay16.UseVisualStyleBackColor = true;
			this.rbModMonDisplay16.CheckedChanged += new System.EventHandler(this.rbModMonDisplay16_CheckedChanged);
			// 
			// label111
			// 
			this.label111.AutoSize = true;
			this.label111.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label111.Location = new System.Drawing.Point(244, 152);
			this.label111.Name = "label111";
			this.label111.Size = new System.Drawing.Size(15, 12);
			this.label111.TabIndex = 246;
			this.label111.Text = "26";
			// 
			// rbModMonDisplay28
			// 
			this.rbModMonDisplay28.AutoSize = true;
			this.rbModMonDisplay28.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbModMonDisplay28.Location = new System.Drawing.Point(286, 164);
			this.rbModMonDisplay28.Name = "rbModMonDisplay28";
			this.rbModMonDisplay28.Size = new System.Drawing.Size(14, 13);
			this.rbModMonDisplay28.TabIndex = 234;
			this.rbModMonDisplay28.TabStop = true;
			this.rbModMonDisplay28.UseVisualStyleBackColor = true;
			this.rbModMonDisplay28.CheckedChanged += new System.EventHandler(this.rbModMonDisplay28_CheckedChanged);
			// 
			// label112
			// 
			this.label112.AutoSize = true;
			this.label112.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label112.Location = new System.Drawing.Point(223, 152);
			this.label112.Name = "label112";
			this.label112.Size = new System.Drawing.Size(15, 12);
			this.label112.TabIndex = 245;
			this.label112.Text = "25";
			// 
			// label113
			// 
			this.label113.AutoSize = true;
			this.label113.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label113.Location = new System.Drawing.Point(201, 152);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(15, 12);
			this.label113.TabIndex = 244;
			this.label113.Text = "24";
			// 
			// rbModMonDisplay17
			// 
			this.rbModMonDisplay17.AutoSize = true;
			this.rbModMonDisplay17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbModMonDisplay17.Location = new System.Drawing.Point(55, 164);
			this.rbModMonDisplay17.Name = "rbModMonDisplay17";
			this.rbModMonDisplay17.Size = new System.Drawing.Size(14, 13);
			this.rbModMonDisplay17.TabIndex = 222;
			this.rbModMonDisplay17.TabStop = true;
			this.rbModMonDisplay17.UseVisualStyleBackColor = true;
			this.rbModMonDisplay17.CheckedChanged += new System.EventHandler(this.rbModMonDisplay17_CheckedChanged);
			// 
			// label114
			// 
			this.label114.AutoSize = true;
			this.label114.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label114.Location = new System.Drawing.Point(160, 152);
			this.label114.Name = "label114";
			this.label114.Size = new System.Drawing.Size(15, 12);
			this.label114.TabIndex = 243;
			this.label114.Text = "22";
			// 
			// rbModMonDisplay27
			// 
			this.rbModMonDisplay27.AutoSize = true;
			this.rbModMonDisplay27.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbModMonDisplay27.Location = new System.Drawing.Point(265, 164);
			this.rbModMonDisplay27.Name = "rbModMonDisplay27";
			this.rbModMonDisplay27.Size = new System.Drawing.Size(14, 13);
			this.rbModMonDisplay27.TabIndex = 233;
			this.rbModMonDisplay27.TabStop = true;
			this.rbModMonDisplay27.UseVisualStyleBackColor = true;
			this.rbModMonDisplay27.CheckedChanged += new System.EventHandler(this.rbModMonDisplay27_CheckedChanged);
			// 
			// label115
			// 
			this.label115.AutoSize = true;
			this.label115.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label115.Location = new System.Drawing.Point(96, 152);
			this.label115.Name = "label115";
			this.label115.Size = new System.Drawing.Size(15, 12);
			this.label115.TabIndex = 242;
			this.label115.Text = "19";
		}
	}
}
