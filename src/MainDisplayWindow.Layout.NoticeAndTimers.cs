/*
 * Lays out the main form's notice, debugging and logo areas, wires timer and button handlers, then
 * finishes layout and initialization.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using EtherMBLink.Properties;
using System.Net.NetworkInformation;
using System.Net.Sockets;


namespace DIIOToolbox
{
    public partial class MainDisplayWindow : Form
    {
        #region Custom components and intialisation code

        /// <summary>
        /// Ends with ResumeLayout and EndInit calls, so it must run last.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDisplayWindow));
            this.btUser.Text = "User";
            this.btUser.UseVisualStyleBackColor = false;
            this.btUser.Visible = false;
            this.btUser.Click += new EventHandler(btUser_Click);

            #region Notice Controls

            gbNotice.Controls.Add(this.tbNoticeDescription);
            gbNotice.Controls.Add(this.label24);
            gbNotice.Controls.Add(this.tbNoticeCode);
            gbNotice.Controls.Add(this.label25);
            gbNotice.Controls.Add(this.label26);
            gbNotice.Controls.Add(this.tbNoticeType);
            gbNotice.Controls.Add(this.label27);
            gbNotice.Location = new System.Drawing.Point(6, 644);
            gbNotice.Name = "gbNotice";
            gbNotice.Size = new System.Drawing.Size(889, 45);
            gbNotice.TabIndex = 123;
            gbNotice.TabStop = false;
            // 
            // tbNoticeDescription
            // 
            this.tbNoticeDescription.Location = new System.Drawing.Point(174, 19);
            this.tbNoticeDescription.Name = "tbNoticeDescription";
            this.tbNoticeDescription.ReadOnly = true;
            this.tbNoticeDescription.Size = new System.Drawing.Size(706, 20);
            this.tbNoticeDescription.TabIndex = 85;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(11, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 13);
            this.label24.TabIndex = 36;
            this.label24.Text = "Notice:";
            // 
            // tbNoticeCode
            // 
            this.tbNoticeCode.BackColor = SystemColors.Control;
            this.tbNoticeCode.ForeColor = SystemColors.WindowText;
            this.tbNoticeCode.Location = new System.Drawing.Point(52, 19);
            this.tbNoticeCode.MaxLength = 20;
            this.tbNoticeCode.Name = "tbNoticeCode";
            this.tbNoticeCode.ReadOnly = true;
            this.tbNoticeCode.Size = new System.Drawing.Size(58, 20);
            this.tbNoticeCode.TabIndex = 86;
            this.tbNoticeCode.TextAlign = HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(50, 7);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(27, 12);
            this.label25.TabIndex = 87;
            this.label25.Text = "Code";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(110, 7);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(25, 12);
            this.label26.TabIndex = 88;
            this.label26.Text = "Type";
            // 
            // tbNoticeType
            // 
            this.tbNoticeType.BackColor = SystemColors.Control;
            this.tbNoticeType.ForeColor = Color.White;
            this.tbNoticeType.Location = new System.Drawing.Point(113, 19);
            this.tbNoticeType.MaxLength = 20;
            this.tbNoticeType.Name = "tbNoticeType";
            this.tbNoticeType.ReadOnly = true;
            this.tbNoticeType.Size = new System.Drawing.Size(58, 20);
            this.tbNoticeType.TabIndex = 90;
            this.tbNoticeType.TextAlign = HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(171, 7);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(52, 12);
            this.label27.TabIndex = 89;
            this.label27.Text = "Description";
            #endregion

            #region Debugging

            // 
            // gbDebug
            // 
            this.gbDebug.Controls.Add(this.tbIPRecdDebugging);
            this.gbDebug.Controls.Add(this.tbIPSentDebugging);
            this.gbDebug.Controls.Add(this.TBx_RcdToChar);
            this.gbDebug.Controls.Add(this.TBx_TxdToChar);
            this.gbDebug.Controls.Add(this.label2);
            this.gbDebug.Controls.Add(this.label3);
            this.gbDebug.Controls.Add(this.label1);
            this.gbDebug.Controls.Add(this.label5);
            this.gbDebug.Controls.Add(this.btUser);
            this.gbDebug.Controls.Add(this.btAdmin);
            this.gbDebug.Location = new System.Drawing.Point(10, 694);
            this.gbDebug.Name = "gbDebug";
            this.gbDebug.Size = new System.Drawing.Size(879, 65);
            this.gbDebug.TabIndex = 124;
            this.gbDebug.TabStop = false;
            this.gbDebug.Text = "Debugging Window";
            // 
            // tbIPRecdDebugging
            // 
            this.tbIPRecdDebugging.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbIPRecdDebugging.Location = new System.Drawing.Point(411, 37);
            this.tbIPRecdDebugging.Multiline = true;
            this.tbIPRecdDebugging.Name = "tbIPRecdDebugging";
            this.tbIPRecdDebugging.ScrollBars = ScrollBars.Vertical;
            this.tbIPRecdDebugging.Size = new System.Drawing.Size(377, 21);
            this.tbIPRecdDebugging.TabIndex = 1003;
            // 
            // tbIPSentDebugging
            // 
            this.tbIPSentDebugging.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbIPSentDebugging.Location = new System.Drawing.Point(411, 17);
            this.tbIPSentDebugging.Multiline = true;
            this.tbIPSentDebugging.Name = "tbIPSentDebugging";
            this.tbIPSentDebugging.ScrollBars = ScrollBars.Vertical;    
            this.tbIPSentDebugging.Size = new System.Drawing.Size(377, 21);
            this.tbIPSentDebugging.TabIndex = 1002;
            // 
            // TBx_RcdToChar
            // 
            this.TBx_RcdToChar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBx_RcdToChar.Location = new System.Drawing.Point(8, 37);
            this.TBx_RcdToChar.Multiline = true;
            this.TBx_RcdToChar.Name = "TBx_RcdToChar";
            this.TBx_RcdToChar.ScrollBars = ScrollBars.Vertical;
            this.TBx_RcdToChar.Size = new System.Drawing.Size(377, 21);
            this.TBx_RcdToChar.TabIndex = 14;
            // 
            // TBx_TxdToChar
            // 
            this.TBx_TxdToChar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBx_TxdToChar.Location = new System.Drawing.Point(8, 17);
            this.TBx_TxdToChar.Multiline = true;
            this.TBx_TxdToChar.Name = "TBx_TxdToChar";
            this.TBx_TxdToChar.ScrollBars = ScrollBars.Vertical;
            this.TBx_TxdToChar.Size = new System.Drawing.Size(377, 21);
            this.TBx_TxdToChar.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(179, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 35;
            this.label2.Text = "Chars Received:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(267, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(366, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(286, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Timer Counter:";
            #endregion

            #region Logo

            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(-11, -12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(58, 653);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = EtherMBLink.Properties.Resources.Label;
            this.pictureBox1.Location = new System.Drawing.Point(12, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(58, 640);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;

            #endregion

            // 
            // serialPort1
            // 
            this.serialPort1.ReadBufferSize = 16000;
            this.serialPort1.WriteBufferSize = 8000;
            this.serialPort1.WriteTimeout = 10000;
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new EventHandler(timer1_Tick);

            //
            //Misc Components
            //
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog2.FileName = "openFileDialog2";

            //
            //Timer - Slave Read - ModBus RTU Monitoring
            //
            this.tmModbusMonitor.Interval = 600;
            this.tmModbusMonitor.Tick += new EventHandler(tmModbusMonitor_Tick); 

            //
            //Timer - ModBus RTU Monitoring Indication
            //
            this.tmModMonInd.Interval = 500;
            this.tmModMonInd.Tick += new EventHandler(tmModMonInd_Tick); 

            //
            // Communication Indications
            //
            this.pnCommSettings.BackColor = Color.IndianRed;
            this.pnCommSettings.Location = new System.Drawing.Point(135, 10);
            this.pnCommSettings.Name = "pnCommSettings";
            this.pnCommSettings.Size = new System.Drawing.Size(5, 11);
            this.pnCommSettings.TabIndex = 161;

            this.pnI2CCCon.BackColor = Color.IndianRed;
            this.pnI2CCCon.Location = new System.Drawing.Point(257, 10);
            this.pnI2CCCon.Name = "pnI2CCCon";
            this.pnI2CCCon.Size = new System.Drawing.Size(5, 11);
            this.pnI2CCCon.TabIndex = 162;

            this.pnI2CCMon.BackColor = Color.IndianRed;
            this.pnI2CCMon.Location = new System.Drawing.Point(366, 10);
            this.pnI2CCMon.Name = "pnI2CCMon";
            this.pnI2CCMon.Size = new System.Drawing.Size(5, 11);
            this.pnI2CCMon.TabIndex = 163;

            this.pnDIIODeviceSetup.BackColor = Color.IndianRed;
            this.pnDIIODeviceSetup.Location = new System.Drawing.Point(462, 10);
            this.pnDIIODeviceSetup.Name = "pnDIIODeviceSetup";
            this.pnDIIODeviceSetup.Size = new System.Drawing.Size(5, 11);
            this.pnDIIODeviceSetup.TabIndex = 164;

            this.pnModMon.BackColor = Color.IndianRed;
            this.pnModMon.Location = new System.Drawing.Point(703, 10);
            this.pnModMon.Name = "pnModMon";
            this.pnModMon.Size = new System.Drawing.Size(5, 11);
            this.pnModMon.TabIndex = 164;

            this.pnConfigData.BackColor = Color.IndianRed;
            this.pnConfigData.Location = new System.Drawing.Point(596, 10);
            this.pnConfigData.Name = "pnConfigData";
            this.pnConfigData.Size = new System.Drawing.Size(5, 11);
            this.pnConfigData.TabIndex = 164;

 
            //
            // Modbus TCPIP
            //

            //Timer - ModBus TCPIP Monitor Configuration 
            this.tmModbusTCPMonitor.Tick += new EventHandler(tmModbusTCPMonitor_Tick);
            this.tmModbusTCPWriteAn.Tick += new EventHandler(tmModbusTCPWriteAn_Tick);
            this.tmModbusTCPWriteDg.Tick += new EventHandler(tmModbusTCPWriteDg_Tick);
           
            this.timer2.Interval = 1000;
            this.timer2.Tick += new EventHandler(timer2_Tick);

            this.tmPSMonDigiButtonDisable.Interval = 5000;
            this.tmPSMonDigiButtonDisable.Tick += new EventHandler(tmPSMonDigiButtonDisable_Tick);

            this.tmPSModbusTCPMonitor.Tick += new EventHandler(tmPSModbusTCPMonitor_Tick);
            this.timer3.Interval = 5000;
            this.timer3.Tick += new EventHandler(timer3_Tick);
            // 
            // MainDisplayWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new System.Drawing.Size(903, 758);
            this.Controls.Add(this.pnI2CCMon);
            this.Controls.Add(this.pnI2CCCon);
            this.Controls.Add(this.pnModMon);
            this.Controls.Add(this.pnConfigData);
            this.Controls.Add(this.pnCommSettings);
            this.Controls.Add(this.gbDebug);
            this.Controls.Add(this.pnDIIODeviceSetup);
            this.Controls.Add(this.Tab_MainTabControl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(gbNotice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainDisplayWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Power EtherMBLink v1.2";
            this.Load += new EventHandler(MainWindow_Load);
            this.Tab_MainTabControl.ResumeLayout(false);
            this.CommSettings.ResumeLayout(false);
            this.CommSettings.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.udSNMPNMSIPAdd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSNMPNMSIPAdd3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSNMPNMSIPAdd4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSNMPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSNMPNMSIPAdd1)).EndInit();

            this.gbSetDevice.ResumeLayout(false);
            this.gbSetDevice.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.udNewRelYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewFirmwareU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewFirmwareD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewHardwareD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewHardwareU)).EndInit();   
            ((System.ComponentModel.ISupportInitialize)(this.udNewDeviceCode)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.udNewRelDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewRelMonth)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.udNewMACAdd6)).EndInit();  
            ((System.ComponentModel.ISupportInitialize)(this.udNewMACAdd5)).EndInit();             
            ((System.ComponentModel.ISupportInitialize)(this.udNewMACAdd4)).EndInit();  
            ((System.ComponentModel.ISupportInitialize)(this.udNewMACAdd3)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.udNewMACAdd2)).EndInit();  
            ((System.ComponentModel.ISupportInitialize)(this.udNewMACAdd1)).EndInit();  
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoYr)).EndInit();  
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoPr)).EndInit();  
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoMd)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();

            this.gbHTTPScaling.ResumeLayout(false);

            this.gbCurrentModAdd.ResumeLayout(false);
            this.gbCurrentModAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udDeviceCheckAdd)).EndInit();                  

            this.gbTCPIPSettings.ResumeLayout(false);
            this.gbTCPIPSettings.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.udSMAdd4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSMAdd3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSMAdd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSMAdd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGWAdd4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGWAdd3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGWAdd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGWAdd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udIPAdd4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udIPAdd3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udIPAdd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udIPAdd1)).EndInit();

            this.gbSetNewComms.ResumeLayout(false);
            this.gbSetNewComms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udNewCommSetAdd)).EndInit();

            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udComPort)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.pbInnovative)).EndInit();

            this.PowSuppMonitor.ResumeLayout(false);
            this.PowSuppMonitor.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);

            this.groupBox5.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udPSMonIPAdd4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPSMonIPAdd3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPSMonIPAdd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPSMonIPAdd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMonitorAdd)).EndInit();

            this.groupBox12.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();

            this.ConfigData.ResumeLayout(false);
            this.ConfigData.PerformLayout();

            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();

            this.gbDiagnostics.ResumeLayout(false);
            this.gbDiagnostics.PerformLayout();

            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDoZeener)).EndInit();

            this.MBMonitor.ResumeLayout(false);
            this.pnModbusMonitor.ResumeLayout(false);
            this.pnModbusMonitor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgModbusMonitor)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udModMonIP4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udModMonIP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udModMonIP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udModMonIP1)).EndInit();            
            ((System.ComponentModel.ISupportInitialize)(this.udModMonDevAddCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udModMonNewAnValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udModMonAddCnt)).EndInit();

            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgModMonDescriptions)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.udModMonValDecimals)).EndInit();

            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();

            this.MBMonitorConfig.ResumeLayout(false);
            this.pnModbusMonitorConfig.ResumeLayout(false);

            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btModModTCPTimeout)).EndInit(); 

            this.pnModMonDevDetails.ResumeLayout(false);
            this.pnModMonDevDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgModMonControl)).EndInit();

            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.cbModMonTBP)).EndInit();

            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();        

            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();

            this.groupBox17.ResumeLayout(false);

            this.DeviceInfo.ResumeLayout(false);

            this.tabControl2.ResumeLayout(false);
            this.Connections.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();

            this.WiringDiags.ResumeLayout(false);      
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();

            this.GeneralInfo.ResumeLayout(false);
            this.GeneralInfo.PerformLayout();

            this.gbNotice.ResumeLayout(false);
            this.gbNotice.PerformLayout();
            this.gbDebug.ResumeLayout(false);
            this.gbDebug.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();           
            this.ResumeLayout(false); 
        }
        #endregion
    }
}
