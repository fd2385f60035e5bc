using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Resources;
using System.Collections.Generic;

namespace DIIOToolbox
{
    public partial class MainDisplayWindow : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDisplayWindow));
            this.rbModMonDisplay18.AutoSize = true;
            this.rbModMonDisplay18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay18.Location = new System.Drawing.Point(76, 164);
            this.rbModMonDisplay18.Name = "rbModMonDisplay18";
            this.rbModMonDisplay18.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay18.TabIndex = 223;
            this.rbModMonDisplay18.TabStop = true;
            this.rbModMonDisplay18.UseVisualStyleBackColor = true;
            this.rbModMonDisplay18.CheckedChanged += new System.EventHandler(this.rbModMonDisplay18_CheckedChanged);
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(75, 152);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(15, 12);
            this.label116.TabIndex = 241;
            this.label116.Text = "18";
            // 
            // rbModMonDisplay25
            // 
            this.rbModMonDisplay25.AutoSize = true;
            this.rbModMonDisplay25.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay25.Location = new System.Drawing.Point(223, 164);
            this.rbModMonDisplay25.Name = "rbModMonDisplay25";
            this.rbModMonDisplay25.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay25.TabIndex = 231;
            this.rbModMonDisplay25.TabStop = true;
            this.rbModMonDisplay25.UseVisualStyleBackColor = true;
            this.rbModMonDisplay25.CheckedChanged += new System.EventHandler(this.rbModMonDisplay25_CheckedChanged);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(181, 152);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(15, 12);
            this.label117.TabIndex = 240;
            this.label117.Text = "23";
            // 
            // rbModMonDisplay19
            // 
            this.rbModMonDisplay19.AutoSize = true;
            this.rbModMonDisplay19.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay19.Location = new System.Drawing.Point(97, 164);
            this.rbModMonDisplay19.Name = "rbModMonDisplay19";
            this.rbModMonDisplay19.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay19.TabIndex = 224;
            this.rbModMonDisplay19.TabStop = true;
            this.rbModMonDisplay19.UseVisualStyleBackColor = true;
            this.rbModMonDisplay19.CheckedChanged += new System.EventHandler(this.rbModMonDisplay19_CheckedChanged);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.Location = new System.Drawing.Point(139, 152);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(15, 12);
            this.label118.TabIndex = 239;
            this.label118.Text = "21";
            // 
            // rbModMonDisplay26
            // 
            this.rbModMonDisplay26.AutoSize = true;
            this.rbModMonDisplay26.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay26.Location = new System.Drawing.Point(244, 164);
            this.rbModMonDisplay26.Name = "rbModMonDisplay26";
            this.rbModMonDisplay26.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay26.TabIndex = 232;
            this.rbModMonDisplay26.TabStop = true;
            this.rbModMonDisplay26.UseVisualStyleBackColor = true;
            this.rbModMonDisplay26.CheckedChanged += new System.EventHandler(this.rbModMonDisplay26_CheckedChanged);
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.Location = new System.Drawing.Point(118, 152);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(15, 12);
            this.label119.TabIndex = 238;
            this.label119.Text = "20";
            // 
            // rbModMonDisplay20
            // 
            this.rbModMonDisplay20.AutoSize = true;
            this.rbModMonDisplay20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay20.Location = new System.Drawing.Point(118, 164);
            this.rbModMonDisplay20.Name = "rbModMonDisplay20";
            this.rbModMonDisplay20.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay20.TabIndex = 225;
            this.rbModMonDisplay20.TabStop = true;
            this.rbModMonDisplay20.UseVisualStyleBackColor = true;
            this.rbModMonDisplay20.CheckedChanged += new System.EventHandler(this.rbModMonDisplay20_CheckedChanged);
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.Location = new System.Drawing.Point(55, 152);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(15, 12);
            this.label120.TabIndex = 237;
            this.label120.Text = "17";
            // 
            // rbModMonDisplay24
            // 
            this.rbModMonDisplay24.AutoSize = true;
            this.rbModMonDisplay24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay24.Location = new System.Drawing.Point(202, 164);
            this.rbModMonDisplay24.Name = "rbModMonDisplay24";
            this.rbModMonDisplay24.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay24.TabIndex = 230;
            this.rbModMonDisplay24.TabStop = true;
            this.rbModMonDisplay24.UseVisualStyleBackColor = true;
            this.rbModMonDisplay24.CheckedChanged += new System.EventHandler(this.rbModMonDisplay24_CheckedChanged);
            // 
            // rbModMonDisplay21
            // 
            this.rbModMonDisplay21.AutoSize = true;
            this.rbModMonDisplay21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay21.Location = new System.Drawing.Point(139, 164);
            this.rbModMonDisplay21.Name = "rbModMonDisplay21";
            this.rbModMonDisplay21.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay21.TabIndex = 227;
            this.rbModMonDisplay21.TabStop = true;
            this.rbModMonDisplay21.UseVisualStyleBackColor = true;
            this.rbModMonDisplay21.CheckedChanged += new System.EventHandler(this.rbModMonDisplay21_CheckedChanged);
            // 
            // rbModMonDisplay23
            // 
            this.rbModMonDisplay23.AutoSize = true;
            this.rbModMonDisplay23.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay23.Location = new System.Drawing.Point(181, 164);
            this.rbModMonDisplay23.Name = "rbModMonDisplay23";
            this.rbModMonDisplay23.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay23.TabIndex = 229;
            this.rbModMonDisplay23.TabStop = true;
            this.rbModMonDisplay23.UseVisualStyleBackColor = true;
            this.rbModMonDisplay23.CheckedChanged += new System.EventHandler(this.rbModMonDisplay23_CheckedChanged);
            // 
            // rbModMonDisplay22
            // 
            this.rbModMonDisplay22.AutoSize = true;
            this.rbModMonDisplay22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay22.Location = new System.Drawing.Point(160, 164);
            this.rbModMonDisplay22.Name = "rbModMonDisplay22";
            this.rbModMonDisplay22.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay22.TabIndex = 228;
            this.rbModMonDisplay22.TabStop = true;
            this.rbModMonDisplay22.UseVisualStyleBackColor = true;
            this.rbModMonDisplay22.CheckedChanged += new System.EventHandler(this.rbModMonDisplay22_CheckedChanged);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(11, 152);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(15, 12);
            this.label99.TabIndex = 220;
            this.label99.Text = "15";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(15, 124);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(10, 12);
            this.label77.TabIndex = 197;
            this.label77.Text = "1";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(282, 124);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(15, 12);
            this.label100.TabIndex = 219;
            this.label100.Text = "14";
            // 
            // rbModMonDisplay15
            // 
            this.rbModMonDisplay15.AutoSize = true;
            this.rbModMonDisplay15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay15.Location = new System.Drawing.Point(13, 164);
            this.rbModMonDisplay15.Name = "rbModMonDisplay15";
            this.rbModMonDisplay15.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay15.TabIndex = 206;
            this.rbModMonDisplay15.TabStop = true;
            this.rbModMonDisplay15.UseVisualStyleBackColor = true;
            this.rbModMonDisplay15.CheckedChanged += new System.EventHandler(this.rbModMonDisplay15_CheckedChanged);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.Location = new System.Drawing.Point(265, 124);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(15, 12);
            this.label101.TabIndex = 218;
            this.label101.Text = "13";
            // 
            // rbModMonDisplay14
            // 
            this.rbModMonDisplay14.AutoSize = true;
            this.rbModMonDisplay14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay14.Location = new System.Drawing.Point(286, 137);
            this.rbModMonDisplay14.Name = "rbModMonDisplay14";
            this.rbModMonDisplay14.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay14.TabIndex = 205;
            this.rbModMonDisplay14.TabStop = true;
            this.rbModMonDisplay14.UseVisualStyleBackColor = true;
            this.rbModMonDisplay14.CheckedChanged += new System.EventHandler(this.rbModMonDisplay14_CheckedChanged);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(243, 124);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(15, 12);
            this.label102.TabIndex = 217;
            this.label102.Text = "12";
            // 
            // rbModMonDisplay01
            // 
            this.rbModMonDisplay01.AutoSize = true;
            this.rbModMonDisplay01.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay01.Location = new System.Drawing.Point(13, 137);
            this.rbModMonDisplay01.Name = "rbModMonDisplay01";
            this.rbModMonDisplay01.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay01.TabIndex = 186;
            this.rbModMonDisplay01.TabStop = true;
            this.rbModMonDisplay01.UseVisualStyleBackColor = true;
            this.rbModMonDisplay01.CheckedChanged += new System.EventHandler(this.rbModMonDisplay01_CheckedChanged);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.Location = new System.Drawing.Point(223, 124);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(15, 12);
            this.label103.TabIndex = 216;
            this.label103.Text = "11";
            // 
            // rbModMonDisplay13
            // 
            this.rbModMonDisplay13.AutoSize = true;
            this.rbModMonDisplay13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay13.Location = new System.Drawing.Point(265, 137);
            this.rbModMonDisplay13.Name = "rbModMonDisplay13";
            this.rbModMonDisplay13.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay13.TabIndex = 204;
            this.rbModMonDisplay13.TabStop = true;
            this.rbModMonDisplay13.UseVisualStyleBackColor = true;
            this.rbModMonDisplay13.CheckedChanged += new System.EventHandler(this.rbModMonDisplay13_CheckedChanged);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(201, 124);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(15, 12);
            this.label104.TabIndex = 215;
            this.label104.Text = "10";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.Location = new System.Drawing.Point(184, 124);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(10, 12);
            this.label89.TabIndex = 214;
            this.label89.Text = "9";
            // 
            // rbModMonDisplay02
            // 
            this.rbModMonDisplay02.AutoSize = true;
            this.rbModMonDisplay02.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay02.Location = new System.Drawing.Point(34, 137);
            this.rbModMonDisplay02.Name = "rbModMonDisplay02";
            this.rbModMonDisplay02.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay02.TabIndex = 189;
            this.rbModMonDisplay02.TabStop = true;
            this.rbModMonDisplay02.UseVisualStyleBackColor = true;
            this.rbModMonDisplay02.CheckedChanged += new System.EventHandler(this.rbModMonDisplay02_CheckedChanged);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.Location = new System.Drawing.Point(142, 124);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(10, 12);
            this.label90.TabIndex = 213;
            this.label90.Text = "7";
            // 
            // rbModMonDisplay12
            // 
            this.rbModMonDisplay12.AutoSize = true;
            this.rbModMonDisplay12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay12.Location = new System.Drawing.Point(244, 137);
            this.rbModMonDisplay12.Name = "rbModMonDisplay12";
            this.rbModMonDisplay12.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay12.TabIndex = 203;
            this.rbModMonDisplay12.TabStop = true;
            this.rbModMonDisplay12.UseVisualStyleBackColor = true;
            this.rbModMonDisplay12.CheckedChanged += new System.EventHandler(this.rbModMonDisplay12_CheckedChanged);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.Location = new System.Drawing.Point(79, 124);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(10, 12);
            this.label91.TabIndex = 212;
            this.label91.Text = "4";
            // 
            // rbModMonDisplay03
            // 
            this.rbModMonDisplay03.AutoSize = true;
            this.rbModMonDisplay03.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay03.Location = new System.Drawing.Point(55, 137);
            this.rbModMonDisplay03.Name = "rbModMonDisplay03";
            this.rbModMonDisplay03.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay03.TabIndex = 192;
            this.rbModMonDisplay03.TabStop = true;
            this.rbModMonDisplay03.UseVisualStyleBackColor = true;
            this.rbModMonDisplay03.CheckedChanged += new System.EventHandler(this.rbModMonDisplay03_CheckedChanged);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.Location = new System.Drawing.Point(58, 124);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(10, 12);
            this.label98.TabIndex = 211;
            this.label98.Text = "3";
            // 
            // rbModMonDisplay10
            // 
            this.rbModMonDisplay10.AutoSize = true;
            this.rbModMonDisplay10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay10.Location = new System.Drawing.Point(202, 137);
            this.rbModMonDisplay10.Name = "rbModMonDisplay10";
            this.rbModMonDisplay10.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay10.TabIndex = 201;
            this.rbModMonDisplay10.TabStop = true;
            this.rbModMonDisplay10.UseVisualStyleBackColor = true;
            this.rbModMonDisplay10.CheckedChanged += new System.EventHandler(this.rbModMonDisplay10_CheckedChanged);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(163, 124);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(10, 12);
            this.label88.TabIndex = 210;
            this.label88.Text = "8";
            // 
            // rbModMonDisplay04
            // 
            this.rbModMonDisplay04.AutoSize = true;
            this.rbModMonDisplay04.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay04.Location = new System.Drawing.Point(76, 137);
            this.rbModMonDisplay04.Name = "rbModMonDisplay04";
            this.rbModMonDisplay04.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay04.TabIndex = 193;
            this.rbModMonDisplay04.TabStop = true;
            this.rbModMonDisplay04.UseVisualStyleBackColor = true;
            this.rbModMonDisplay04.CheckedChanged += new System.EventHandler(this.rbModMonDisplay04_CheckedChanged);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(121, 124);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(10, 12);
            this.label86.TabIndex = 209;
            this.label86.Text = "6";
            // 
            // rbModMonDisplay11
            // 
            this.rbModMonDisplay11.AutoSize = true;
            this.rbModMonDisplay11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay11.Location = new System.Drawing.Point(223, 137);
            this.rbModMonDisplay11.Name = "rbModMonDisplay11";
            this.rbModMonDisplay11.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay11.TabIndex = 202;
            this.rbModMonDisplay11.TabStop = true;
            this.rbModMonDisplay11.UseVisualStyleBackColor = true;
            this.rbModMonDisplay11.CheckedChanged += new System.EventHandler(this.rbModMonDisplay11_CheckedChanged);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(100, 124);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(10, 12);
            this.label85.TabIndex = 208;
            this.label85.Text = "5";
            // 
            // rbModMonDisplay05
            // 
            this.rbModMonDisplay05.AutoSize = true;
            this.rbModMonDisplay05.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay05.Location = new System.Drawing.Point(97, 137);
            this.rbModMonDisplay05.Name = "rbModMonDisplay05";
            this.rbModMonDisplay05.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay05.TabIndex = 194;
            this.rbModMonDisplay05.TabStop = true;
            this.rbModMonDisplay05.UseVisualStyleBackColor = true;
            this.rbModMonDisplay05.CheckedChanged += new System.EventHandler(this.rbModMonDisplay05_CheckedChanged);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(36, 124);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(10, 12);
            this.label82.TabIndex = 207;
            this.label82.Text = "2";
            // 
            // rbModMonDisplay09
            // 
            this.rbModMonDisplay09.AutoSize = true;
            this.rbModMonDisplay09.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay09.Location = new System.Drawing.Point(181, 137);
            this.rbModMonDisplay09.Name = "rbModMonDisplay09";
            this.rbModMonDisplay09.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay09.TabIndex = 200;
            this.rbModMonDisplay09.TabStop = true;
            this.rbModMonDisplay09.UseVisualStyleBackColor = true;
            this.rbModMonDisplay09.CheckedChanged += new System.EventHandler(this.rbModMonDisplay09_CheckedChanged);
            // 
            // rbModMonDisplay06
            // 
            this.rbModMonDisplay06.AutoSize = true;
            this.rbModMonDisplay06.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay06.Location = new System.Drawing.Point(118, 137);
            this.rbModMonDisplay06.Name = "rbModMonDisplay06";
            this.rbModMonDisplay06.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay06.TabIndex = 197;
            this.rbModMonDisplay06.TabStop = true;
            this.rbModMonDisplay06.UseVisualStyleBackColor = true;
            this.rbModMonDisplay06.CheckedChanged += new System.EventHandler(this.rbModMonDisplay06_CheckedChanged);
            // 
            // rbModMonDisplay08
            // 
            this.rbModMonDisplay08.AutoSize = true;
            this.rbModMonDisplay08.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay08.Location = new System.Drawing.Point(160, 137);
            this.rbModMonDisplay08.Name = "rbModMonDisplay08";
            this.rbModMonDisplay08.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay08.TabIndex = 199;
            this.rbModMonDisplay08.TabStop = true;
            this.rbModMonDisplay08.UseVisualStyleBackColor = true;
            this.rbModMonDisplay08.CheckedChanged += new System.EventHandler(this.rbModMonDisplay08_CheckedChanged);
            // 
            // rbModMonDisplay07
            // 
            this.rbModMonDisplay07.AutoSize = true;
            this.rbModMonDisplay07.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbModMonDisplay07.Location = new System.Drawing.Point(139, 137);
            this.rbModMonDisplay07.Name = "rbModMonDisplay07";
            this.rbModMonDisplay07.Size = new System.Drawing.Size(14, 13);
            this.rbModMonDisplay07.TabIndex = 198;
            this.rbModMonDisplay07.TabStop = true;
            this.rbModMonDisplay07.UseVisualStyleBackColor = true;
            this.rbModMonDisplay07.CheckedChanged += new System.EventHandler(this.rbModMonDisplay07_CheckedChanged);
            // 
            // tbModMonFailedPolls
            // 
            this.tbModMonFailedPolls.BackColor = System.Drawing.Color.White;
            this.tbModMonFailedPolls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbModMonFailedPolls.Location = new System.Drawing.Point(580, 89);
            this.tbModMonFailedPolls.Name = "tbModMonFailedPolls";
            this.tbModMonFailedPolls.ReadOnly = true;
            this.tbModMonFailedPolls.Size = new System.Drawing.Size(115, 22);
            this.tbModMonFailedPolls.TabIndex = 206;
            this.tbModMonFailedPolls.Text = "9999999999";
            this.tbModMonFailedPolls.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // udModMonValDecimals
            // 
            this.udModMonValDecimals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.udModMonValDecimals.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udModMonValDecimals.Location = new System.Drawing.Point(702, 128);
            this.udModMonValDecimals.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.udModMonValDecimals.Name = "udModMonValDecimals";
            this.udModMonValDecimals.Size = new System.Drawing.Size(68, 24);
            this.udModMonValDecimals.TabIndex = 138;
            this.udModMonValDecimals.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;            
            this.udModMonValDecimals.ValueChanged += new System.EventHandler(this.udModMonValDecimals_ValueChanged);
            // 
            // tbModMonMainTitle1
            // 
            this.tbModMonMainTitle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbModMonMainTitle1.Location = new System.Drawing.Point(3, 3);
            this.tbModMonMainTitle1.Name = "tbModMonMainTitle1";
            this.tbModMonMainTitle1.Size = new System.Drawing.Size(815, 24);
            this.tbModMonMainTitle1.TabIndex = 197;
            this.tbModMonMainTitle1.Text = "User Defineable Configuration";
            this.tbModMonMainTitle1.TextChanged += new System.EventHandler(this.tbModMonMainTitle1_TextChanged);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(494, 77);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(79, 12);
            this.label121.TabIndex = 205;
            this.label121.Text = "Modbus Address:";
            // 
            // tbModMonModAdd
            // 
            this.tbModMonModAdd.BackColor = System.Drawing.Color.White;
            this.tbModMonModAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbModMonModAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbModMonModAdd.Location = new System.Drawing.Point(496, 89);
            this.tbModMonModAdd.Name = "tbModMonModAdd";
            this.tbModMonModAdd.ReadOnly = true;
            this.tbModMonModAdd.Size = new System.Drawing.Size(78, 22);
            this.tbModMonModAdd.TabIndex = 204;
            this.tbModMonModAdd.TabStop = false;
            this.tbModMonModAdd.Text = "255";
            this.tbModMonModAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lbModMonCommsInd1);
            this.groupBox7.Controls.Add(this.rbModMonUnSigned);
            this.groupBox7.Controls.Add(this.rbModMonSigned);                        
            this.groupBox7.Controls.Add(this.btModMonStop1);
            this.groupBox7.Controls.Add(this.btModMonStart1);
            this.groupBox7.Controls.Add(this.tbModPolInd1);            
            this.groupBox7.Location = new System.Drawing.Point(496, 158);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(320, 80);
            this.groupBox7.TabIndex = 145;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "General";
            // 
            // lbModMonCommsInd1
            // 
            this.lbModMonCommsInd1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbModMonCommsInd1.AutoSize = true;
            this.lbModMonCommsInd1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbModMonCommsInd1.ForeColor = System.Drawing.Color.Green;
            this.lbModMonCommsInd1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbModMonCommsInd1.Location = new System.Drawing.Point(32, 55);
            this.lbModMonCommsInd1.Name = "lbModMonCommsInd1";
            this.lbModMonCommsInd1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbModMonCommsInd1.Size = new System.Drawing.Size(111, 19);
            this.lbModMonCommsInd1.TabIndex = 210;
            this.lbModMonCommsInd1.Text = "Updating .......";
            this.lbModMonCommsInd1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbModMonCommsInd1.Visible = false;            
            // 
            // rbModMonUnSigned
            // 
            this.rbModMonUnSigned.AutoSize = true;
            this.rbModMonUnSigned.Checked = true;
            this.rbModMonUnSigned.Location = new System.Drawing.Point(224, 32);
            this.rbModMonUnSigned.Name = "rbModMonUnSigned";
            this.rbModMonUnSigned.Size = new System.Drawing.Size(70, 17);
            this.rbModMonUnSigned.TabIndex = 149;
            this.rbModMonUnSigned.TabStop = true;
            this.rbModMonUnSigned.Text = "Unsigned";
            this.rbModMonUnSigned.UseVisualStyleBackColor = true;
            this.rbModMonUnSigned.CheckedChanged += new System.EventHandler(this.rbModMonUnSigned_CheckedChanged);
            // 
            // rbModMonSigned
            // 
            this.rbModMonSigned.AutoSize = true;
            this.rbModMonSigned.Location = new System.Drawing.Point(224, 14);
            this.rbModMonSigned.Name = "rbModMonSigned";
            this.rbModMonSigned.Size = new System.Drawing.Size(58, 17);
            this.rbModMonSigned.TabIndex = 148;
            this.rbModMonSigned.Text = "Signed";
            this.rbModMonSigned.UseVisualStyleBackColor = true;
            this.rbModMonSigned.CheckedChanged += new System.EventHandler(this.rbModMonSigned_CheckedChanged);
            // 
            // btModMonStop1
            // 
            this.btModMonStop1.Location = new System.Drawing.Point(107, 17);
            this.btModMonStop1.Name = "btModMonStop1";
            this.btModMonStop1.Size = new System.Drawing.Size(90, 30);
            this.btModMonStop1.TabIndex = 136;
            this.btModMonStop1.Text = "Stop";
            this.btModMonStop1.UseVisualStyleBackColor = true;
            this.btModMonStop1.Click += new System.EventHandler(this.btModMonStop_Click);
            // 
            // btModMonStart1
            // 
            this.btModMonStart1.Location = new System.Drawing.Point(11, 17);
            this.btModMonStart1.Name = "btModMonStart1";
            this.btModMonStart1.Size = new System.Drawing.Size(90, 30);
            this.btModMonStart1.TabIndex = 135;
            this.btModMonStart1.Text = "Start";
            this.btModMonStart1.UseVisualStyleBackColor = true;
            this.btModMonStart1.Click += new System.EventHandler(this.btModMonStart_Click);
            // 
            // tbModPolInd1
            // 
            this.tbModPolInd1.BackColor = System.Drawing.Color.Silver;
            this.tbModPolInd1.Enabled = false;
            this.tbModPolInd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbModPolInd1.ForeColor = System.Drawing.Color.White;
            this.tbModPolInd1.Location = new System.Drawing.Point(14, 56);
            this.tbModPolInd1.MaxLength = 20;
            this.tbModPolInd1.Name = "tbModPolInd1";
            this.tbModPolInd1.ReadOnly = true;
            this.tbModPolInd1.Size = new System.Drawing.Size(15, 15);
            this.tbModPolInd1.TabIndex = 161;
            this.tbModPolInd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbModPolInd1.Visible = false;
            // 
            // lbIPAddress
            // 
            this.lbIPAddress.AutoSize = true;
            this.lbIPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIPAddress.Location = new System.Drawing.Point(496, 115);
            this.lbIPAddress.Name = "lbIPAddress";
            this.lbIPAddress.Size = new System.Drawing.Size(54, 12);
            this.lbIPAddress.TabIndex = 203;
            this.lbIPAddress.Text = "IP Address:";
            this.lbIPAddress.Visible = false;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(495, 33);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(71, 12);
            this.label123.TabIndex = 202;
            this.label123.Text = "Set Description:";
            // 
            // tbModMonIPAddress
            // 
            this.tbModMonIPAddress.BackColor = System.Drawing.Color.White;
            this.tbModMonIPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbModMonIPAddress.Location = new System.Drawing.Point(497, 127);
            this.tbModMonIPAddress.Name = "tbModMonIPAddress";
            this.tbModMonIPAddress.ReadOnly = true;
            this.tbModMonIPAddress.Size = new System.Drawing.Size(158, 22);
            this.tbModMonIPAddress.TabIndex = 198;
            this.tbModMonIPAddress.Text = "255.255.255.255";
            this.tbModMonIPAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbModMonIPAddress.Visible = false;
            // 
            // tbModMonSetDesc
            // 
            this.tbModMonSetDesc.BackColor = System.Drawing.Color.White;
            this.tbModMonSetDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbModMonSetDesc.Location = new System.Drawing.Point(497, 46);
            this.tbModMonSetDesc.Name = "tbModMonSetDesc";
            this.tbModMonSetDesc.ReadOnly = true;
            this.tbModMonSetDesc.Size = new System.Drawing.Size(320, 22);
            this.tbModMonSetDesc.TabIndex = 200;
            this.tbModMonSetDesc.Text = "0123456789012345678901234567890123456X";
            // 
            // MBMonitorConfig
            // 
            this.MBMonitorConfig.Controls.Add(this.pnModbusMonitorConfig);
            this.MBMonitorConfig.Location = new System.Drawing.Point(4, 22);
            this.MBMonitorConfig.Name = "MBMonitorConfig";
            this.MBMonitorConfig.Size = new System.Drawing.Size(837, 611);
            this.MBMonitorConfig.TabIndex = 7;
            this.MBMonitorConfig.Text = "Modbus Monitor Control   ";
            this.MBMonitorConfig.UseVisualStyleBackColor = true;
            this.MBMonitorConfig.Enter += new System.EventHandler(this.MainTab7_Entered);
            // 
            // pnModbusMonitorConfig
            // 
            this.pnModbusMonitorConfig.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnModbusMonitorConfig.Controls.Add(this.groupBox1);
            this.pnModbusMonitorConfig.Controls.Add(this.pnModMonDevDetails);
            this.pnModbusMonitorConfig.Controls.Add(this.dgModMonControl);
            this.pnModbusMonitorConfig.Controls.Add(this.groupBox19);
            this.pnModbusMonitorConfig.Controls.Add(this.groupBox15);
            this.pnModbusMonitorConfig.Controls.Add(this.groupBox18);
            this.pnModbusMonitorConfig.Controls.Add(this.groupBox17);
            this.pnModbusMonitorConfig.Location = new System.Drawing.Point(2, 2);
            this.pnModbusMonitorConfig.Name = "pnModbusMonitorConfig";
            this.pnModbusMonitorConfig.Size = new System.Drawing.Size(831, 598);
            this.pnModbusMonitorConfig.TabIndex = 211;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label134);
            this.groupBox1.Controls.Add(this.btModModTCPTimeout);
            this.groupBox1.Location = new System.Drawing.Point(614, 300);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(208, 76);
            this.groupBox1.TabIndex = 213;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modbus TCP Parameters";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.Location = new System.Drawing.Point(14, 18);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(103, 12);
            this.label134.TabIndex = 210;
            this.label134.Text = "Comms Timeout (in ms)";
            // 
            // btModModTCPTimeout
            // 
            this.btModModTCPTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btModModTCPTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btModModTCPTimeout.Location = new System.Drawing.Point(16, 32);
            this.btModModTCPTimeout.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.btModModTCPTimeout.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.btModModTCPTimeout.Name = "btModModTCPTimeout";
            this.btModModTCPTimeout.Size = new System.Drawing.Size(69, 24);
            this.btModModTCPTimeout.TabIndex = 209;
            this.btModModTCPTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btModModTCPTimeout.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // pnModMonDevDetails
            // 
            this.pnModMonDevDetails.Controls.Add(this.tbModMonMainTitle2);
            this.pnModMonDevDetails.Location = new System.Drawing.Point(5, 3);
            this.pnModMonDevDetails.Name = "pnModMonDevDetails";
            this.pnModMonDevDetails.Size = new System.Drawing.Size(823, 35);
            this.pnModMonDevDetails.TabIndex = 211;
            // 
            // tbModMonMainTitle2
            // 
            this.tbModMonMainTitle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbModMonMainTitle2.Location = new System.Drawing.Point(1, 4);
            this.tbModMonMainTitle2.Name = "tbModMonMainTitle2";
            this.tbModMonMainTitle2.Size = new System.Drawing.Size(815, 24);
            this.tbModMonMainTitle2.TabIndex = 198;
            this.tbModMonMainTitle2.Text = "User Defineable Configuration";
            this.tbModMonMainTitle2.TextChanged += new System.EventHandler(this.tbModMonMainTitle2_TextChanged);
            // 
            // dgModMonControl
            // 
            this.dgModMonControl.AllowUserToAddRows = false;
            this.dgModMonControl.AllowUserToDeleteRows = false;
            this.dgModMonControl.AllowUserToResizeColumns = false;
            this.dgModMonControl.AllowUserToResizeRows = false;
            this.dgModMonControl.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgModMonControl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgModMonControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgModMonControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Enable,
            this.MBMonitorDescription,
            this.MBMonitorModAdd,
            this.MBMonitorIPAdd,
            this.dataGridViewTextBoxColumn5,
            this.Length,
            this.Function,
            this.Failed,
            this.Success});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgModMonControl.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgModMonControl.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgModMonControl.Location = new System.Drawing.Point(5, 49);
            this.dgModMonControl.MultiSelect = false;
            this.dgModMonControl.Name = "dgModMonControl";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgModMonControl.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgModMonControl.RowHeadersVisible = false;
            this.dgModMonControl.RowTemplate.Height = 18;
            this.dgModMonControl.Size = new System.Drawing.Size(600, 518);
            this.dgModMonControl.TabIndex = 119;
            this.dgModMonControl.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgModMonControl_CellEndEdit);
            // 
            // Enable
            // 
            this.Enable.HeaderText = "E";
            this.Enable.Name = "Enable";
            this.Enable.Width = 20;
            // 
            // MBMonitorDescription
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MBMonitorDescription.DefaultCellStyle = dataGridViewCellStyle5;
            this.MBMonitorDescription.HeaderText = "Description";
            this.MBMonitorDescription.MaxInputLength = 50;
            this.MBMonitorDescription.Name = "MBMonitorDescription";
            this.MBMonitorDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MBMonitorDescription.Width = 237;
            // 
            // MBMonitorModAdd
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MBMonitorModAdd.DefaultCellStyle = dataGridViewCellStyle6;
            this.MBMonitorModAdd.HeaderText = "Add";
            this.MBMonitorModAdd.MaxInputLength = 3;
            this.MBMonitorModAdd.Name = "MBMonitorModAdd";
            this.MBMonitorModAdd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MBMonitorModAdd.Width = 30;
            // 
            // MBMonitorIPAdd
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            this.MBMonitorIPAdd.DefaultCellStyle = dataGridViewCellStyle7;
            this.MBMonitorIPAdd.HeaderText = "IP Address";
            this.MBMonitorIPAdd.MaxInputLength = 15;
            this.MBMonitorIPAdd.Name = "MBMonitorIPAdd";
            this.MBMonitorIPAdd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MBMonitorIPAdd.Width = 90;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn5.HeaderText = "Start:";
            this.dataGridViewTextBoxColumn5.MaxInputLength = 4;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 40;
            // 
            // Length
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Length.DefaultCellStyle = dataGridViewCellStyle9;
            this.Length.HeaderText = "Len.";
            this.Length.MaxInputLength = 2;
            this.Length.Name = "Length";
            this.Length.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Length.Width = 30;
            // 
            // Function
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Function.DefaultCellStyle = dataGridViewCellStyle10;
            this.Function.HeaderText = "Function";
            this.Function.Items.AddRange(new object[] {
            "Fn3",
            "Fn1"});
            this.Function.Name = "Function";
            this.Function.Width = 50;
            // 
            // Failed
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Failed.DefaultCellStyle = dataGridViewCellStyle11;
            this.Failed.HeaderText = "Failed";
            this.Failed.Name = "Failed";
            this.Failed.ReadOnly = true;
            this.Failed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Failed.Width = 50;
            // 
            // Success
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Success.DefaultCellStyle = dataGridViewCellStyle12;
            this.Success.HeaderText = "Success";
            this.Success.Name = "Success";
            this.Success.ReadOnly = true;
            this.Success.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Success.Width = 50;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label94);
            this.groupBox19.Controls.Add(this.btModMonResetStats);
            this.groupBox19.Controls.Add(this.cbModMonTBP);
            this.groupBox19.Location = new System.Drawing.Point(614, 43);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(207, 77);
            this.groupBox19.TabIndex = 206;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "General";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(11, 21);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(67, 12);
            this.label94.TabIndex = 162;
            this.label94.Text = "Interval (in ms)";
            // 
            // btModMonResetStats
            // 
            this.btModMonResetStats.Location = new System.Drawing.Point(98, 28);
            this.btModMonResetStats.Name = "btModMonResetStats";
            this.btModMonResetStats.Size = new System.Drawing.Size(90, 30);
            this.btModMonResetStats.TabIndex = 148;
            this.btModMonResetStats.Text = "Reset Stats";
            this.btModMonResetStats.UseVisualStyleBackColor = true;
            this.btModMonResetStats.Click += new System.EventHandler(this.btModMonResetStats_Click);
            // 
            // cbModMonTBP
            // 
            this.cbModMonTBP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cbModMonTBP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbModMonTBP.Location = new System.Drawing.Point(13, 34);
            this.cbModMonTBP.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.cbModMonTBP.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.cbModMonTBP.Name = "cbModMonTBP";
            this.cbModMonTBP.Size = new System.Drawing.Size(69, 24);
            this.cbModMonTBP.TabIndex = 161;
            this.cbModMonTBP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cbModMonTBP.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.cbModMonTBP.ValueChanged += new System.EventHandler(this.btModMonTBP_ValueChanged);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.btModMonStop2);
            this.groupBox15.Controls.Add(this.tbModPolInd2);
            this.groupBox15.Controls.Add(this.btModMonStart2);
            this.groupBox15.Controls.Add(this.lbModMonCommsInd2);
            this.groupBox15.Location = new System.Drawing.Point(614, 127);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(207, 89);
            this.groupBox15.TabIndex = 200;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Poll Control";
            // 
            // btModMonStop2
            // 
            this.btModMonStop2.Enabled = false;
            this.btModMonStop2.Location = new System.Drawing.Point(108, 25);
            this.btModMonStop2.Name = "btModMonStop2";
            this.btModMonStop2.Size = new System.Drawing.Size(90, 30);
            this.btModMonStop2.TabIndex = 136;
            this.btModMonStop2.Text = "Stop";
            this.btModMonStop2.UseVisualStyleBackColor = true;
            this.btModMonStop2.Click += new System.EventHandler(this.btModMonStop_Click);
            // 
            // tbModPolInd2
            // 
            this.tbModPolInd2.BackColor = System.Drawing.Color.Silver;
            this.tbModPolInd2.Enabled = false;
            this.tbModPolInd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbModPolInd2.ForeColor = System.Drawing.Color.White;
            this.tbModPolInd2.Location = new System.Drawing.Point(11, 65);
            this.tbModPolInd2.MaxLength = 20;
            this.tbModPolInd2.Name = "tbModPolInd2";
            this.tbModPolInd2.ReadOnly = true;
            this.tbModPolInd2.Size = new System.Drawing.Size(15, 15);
            this.tbModPolInd2.TabIndex = 208;
            this.tbModPolInd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbModPolInd2.Visible = false;
            // 
            // btModMonStart2
            // 
            this.btModMonStart2.Location = new System.Drawing.Point(12, 25);
            this.btModMonStart2.Name = "btModMonStart2";
            this.btModMonStart2.Size = new System.Drawing.Size(90, 30);
            this.btModMonStart2.TabIndex = 135;
            this.btModMonStart2.Text = "Start";
            this.btModMonStart2.UseVisualStyleBackColor = true;
            this.btModMonStart2.Click += new System.EventHandler(this.btModMonStart_Click);
            // 
            // lbModMonCommsInd2
            // 
            this.lbModMonCommsInd2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbModMonCommsInd2.AutoSize = true;
            this.lbModMonCommsInd2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbModMonCommsInd2.ForeColor = System.Drawing.Color.Green;
            this.lbModMonCommsInd2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbModMonCommsInd2.Location = new System.Drawing.Point(31, 64);
            this.lbModMonCommsInd2.Name = "lbModMonCommsInd2";
            this.lbModMonCommsInd2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbModMonCommsInd2.Size = new System.Drawing.Size(97, 16);
            this.lbModMonCommsInd2.TabIndex = 207;
            this.lbModMonCommsInd2.Text = "Updating .......";
            this.lbModMonCommsInd2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbModMonCommsInd2.Visible = false;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.btModMonSelectLog);
            this.groupBox18.Controls.Add(this.cbModMonLogEnable);            
            this.groupBox18.Location = new System.Drawing.Point(614, 384);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(207, 76);
            this.groupBox18.TabIndex = 202;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Data Logs:";
            this.groupBox18.Visible = false;
            // 
            // btModMonSelectLog
            // 
            this.btModMonSelectLog.Location = new System.Drawing.Point(12, 29);
            this.btModMonSelectLog.Name = "btModMonSelectLog";
            this.btModMonSelectLog.Size = new System.Drawing.Size(90, 30);
            this.btModMonSelectLog.TabIndex = 139;
            this.btModMonSelectLog.Text = "Log File";
            this.btModMonSelectLog.UseVisualStyleBackColor = true;
            // 
            // cbModMonLogEnable
            // 
            this.cbModMonLogEnable.AutoSize = true;
            this.cbModMonLogEnable.Location = new System.Drawing.Point(119, 36);
            this.cbModMonLogEnable.Name = "cbModMonLogEnable";
            this.cbModMonLogEnable.Size = new System.Drawing.Size(44, 17);
            this.cbModMonLogEnable.TabIndex = 140;
            this.cbModMonLogEnable.Text = "Log";
            this.cbModMonLogEnable.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.btModMonSave);
            this.groupBox17.Controls.Add(this.btModMonLoad);
            this.groupBox17.Location = new System.Drawing.Point(614, 223);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(207, 69);
            this.groupBox17.TabIndex = 201;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "File Controls";
            // 
            // btModMonSave
            // 
            this.btModMonSave.Location = new System.Drawing.Point(108, 27);
            this.btModMonSave.Name = "btModMonSave";
            this.btModMonSave.Size = new System.Drawing.Size(90, 30);
            this.btModMonSave.TabIndex = 138;
            this.btModMonSave.Text = "Save";
            this.btModMonSave.UseVisualStyleBackColor = true;
            this.btModMonSave.Click += new System.EventHandler(this.btModMonSave_Click);
            // 
            // btModMonLoad
            // 
            this.btModMonLoad.Location = new System.Drawing.Point(12, 27);
            this.btModMonLoad.Name = "btModMonLoad";
            this.btModMonLoad.Size = new System.Drawing.Size(90, 30);
            this.btModMonLoad.TabIndex = 137;
            this.btModMonLoad.Text = "Load";
            this.btModMonLoad.UseVisualStyleBackColor = true;
            this.btModMonLoad.Click += new System.EventHandler(this.btModMonLoad_Click);
            // 
            // DeviceInfo
            // 
            this.DeviceInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DeviceInfo.Controls.Add(this.tabControl2);
            this.DeviceInfo.Location = new System.Drawing.Point(4, 22);
            this.DeviceInfo.Name = "DeviceInfo";
            this.DeviceInfo.Padding = new System.Windows.Forms.Padding(3);
            this.DeviceInfo.Size = new System.Drawing.Size(837, 611);
            this.DeviceInfo.TabIndex = 1;
            this.DeviceInfo.Text = "Device Information  ";
            this.DeviceInfo.Enter += new System.EventHandler(this.MainTab2_Entered);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.Connections);
            this.tabControl2.Controls.Add(this.WiringDiags);
            this.tabControl2.Controls.Add(this.GeneralInfo);
            this.tabControl2.Location = new System.Drawing.Point(1, 5);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(837, 608);
            this.tabControl2.TabIndex = 0;
            // 
            // Connections
            // 
            this.Connections.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Connections.Controls.Add(this.pictureBox6);
            this.Connections.Controls.Add(this.pictureBox5);
            this.Connections.Location = new System.Drawing.Point(4, 22);
            this.Connections.Name = "Connections";
            this.Connections.Padding = new System.Windows.Forms.Padding(3);
            this.Connections.Size = new System.Drawing.Size(829, 582);
            this.Connections.TabIndex = 0;
            this.Connections.Text = "External Connections";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::EtherMBLink.Properties.Resources.Converter;
            this.pictureBox6.Location = new System.Drawing.Point(32, 20);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(75, 104);
            this.pictureBox6.TabIndex = 175;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::EtherMBLink.Properties.Resources.Connections;
            this.pictureBox5.Location = new System.Drawing.Point(160, 32);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(536, 515);
            this.pictureBox5.TabIndex = 1;
            this.pictureBox5.TabStop = false;
            // 
            // WiringDiags
            // 
            this.WiringDiags.BackColor = System.Drawing.Color.WhiteSmoke;
            this.WiringDiags.Controls.Add(this.pictureBox7);
            this.WiringDiags.Location = new System.Drawing.Point(4, 22);
            this.WiringDiags.Name = "WiringDiags";
            this.WiringDiags.Padding = new System.Windows.Forms.Padding(3);
            this.WiringDiags.Size = new System.Drawing.Size(829, 582);
            this.WiringDiags.TabIndex = 1;
            this.WiringDiags.Text = "Wiring Diagram";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::EtherMBLink.Properties.Resources.Wiring;
            this.pictureBox7.Location = new System.Drawing.Point(13, 17);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(805, 504);
            this.pictureBox7.TabIndex = 0;
            this.pictureBox7.TabStop = false;
            // 
            // GeneralInfo
            // 
            this.GeneralInfo.Controls.Add(this.label154);
            this.GeneralInfo.Controls.Add(this.label153);
            this.GeneralInfo.Controls.Add(this.textBox2);
            this.GeneralInfo.Controls.Add(this.textBox1);
            this.GeneralInfo.Location = new System.Drawing.Point(4, 22);
            this.GeneralInfo.Name = "GeneralInfo";
            this.GeneralInfo.Size = new System.Drawing.Size(829, 582);
            this.GeneralInfo.TabIndex = 2;
            this.GeneralInfo.Text = "General Information";
            this.GeneralInfo.UseVisualStyleBackColor = true;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.Location = new System.Drawing.Point(14, 326);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(112, 20);
            this.label154.TabIndex = 1;
            this.label154.Text = "Specifications:";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label153.Location = new System.Drawing.Point(15, 16);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(250, 20);
            this.label153.TabIndex = 1;
            this.label153.Text = "Default Communications Settings:";
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(18, 349);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(788, 217);
            this.textBox2.TabIndex = 0;
            this.textBox2.Text = resources.GetString("textBox2.Text");
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(18, 38);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(788, 282);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            //
            // btAdmin
            //
            this.btAdmin.BackColor = System.Drawing.Color.Red;
            this.btAdmin.Location = new System.Drawing.Point(811, 35);
            this.btAdmin.Name = "btAdmin";
            this.btAdmin.Size = new System.Drawing.Size(65, 25);
            this.btAdmin.TabIndex = 1001;
            this.btAdmin.Text = "Admin";
            this.btAdmin.UseVisualStyleBackColor = false;
            this.btAdmin.Visible = false;
            this.btAdmin.Click += new System.EventHandler(this.btAdmin_Click);
            //
            // btUser
            //
            this.btUser.BackColor = System.Drawing.Color.Red;
            this.btUser.Location = new System.Drawing.Point(811, 10);
            this.btUser.Name = "btUser";
            this.btUser.Size = new System.Drawing.Size(65, 25);
            this.btUser.TabIndex = 1000;
        }
    }
}
