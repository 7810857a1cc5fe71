namespace Athletics {
    public partial class frMain {
        /// <summary>
        /// Controls must already exist; ends by resuming each panel's layout, then the form's.
        /// </summary>
        private void InitializeComponentPart4() {
            this.btHF_O.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btHF_O.Location = new System.Drawing.Point(1, 85);
            this.btHF_O.Name = "btHF_O";
            this.btHF_O.Size = new System.Drawing.Size(65, 25);
            this.btHF_O.TabIndex = 2;
            this.btHF_O.Text = "btHF_O";
            this.btHF_O.Click += new System.EventHandler(btHF_O_Click);

            this.panHFL2.BackColor = System.Drawing.Color.Black;
            this.panHFL2.Location = new System.Drawing.Point(80, 12);
            this.panHFL2.Name = "panHFL2";
            this.panHFL2.Size = new System.Drawing.Size(139, 4);

            this.panHFL1.BackColor = System.Drawing.Color.Black;
            this.panHFL1.Location = new System.Drawing.Point(80, 3);
            this.panHFL1.Name = "panHFL1";
            this.panHFL1.Size = new System.Drawing.Size(139, 4);

            this.panHF_Last.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panHF_Last.Controls.Add(this.lbHFL_M2_M);
            this.panHF_Last.Controls.Add(this.lbHFL_M1_M);
            this.panHF_Last.Controls.Add(this.lbHFL_O_M);
            this.panHF_Last.Controls.Add(this.lbHFL_M);
            this.panHF_Last.Controls.Add(this.lbHFL_O);
            this.panHF_Last.Controls.Add(this.btHFL_UP);
            this.panHF_Last.Controls.Add(this.btHFL_DO);
            this.panHF_Last.Controls.Add(this.btHFL_HO);
            this.panHF_Last.Controls.Add(this.lbHF_Last);
            this.panHF_Last.Controls.Add(this.panHFLL2);
            this.panHF_Last.Controls.Add(this.panHFLL1);
            this.panHF_Last.Location = new System.Drawing.Point(953, 13);
            this.panHF_Last.Name = "panHF_Last";
            this.panHF_Last.Size = new System.Drawing.Size(228, 161);

            this.lbHFL_M2_M.Location = new System.Drawing.Point(104, 108);
            this.lbHFL_M2_M.Name = "lbHFL_M2_M";
            this.lbHFL_M2_M.Size = new System.Drawing.Size(74, 23);
            this.lbHFL_M2_M.Text = "lbHFL_M2_M";

            this.lbHFL_M1_M.Location = new System.Drawing.Point(112, 78);
            this.lbHFL_M1_M.Name = "lbHFL_M1_M";
            this.lbHFL_M1_M.Size = new System.Drawing.Size(74, 23);
            this.lbHFL_M1_M.Text = "lbHFL_M1_M";

            this.lbHFL_O_M.Location = new System.Drawing.Point(104, 32);
            this.lbHFL_O_M.Name = "lbHFL_O_M";
            this.lbHFL_O_M.Size = new System.Drawing.Size(74, 23);
            this.lbHFL_O_M.Text = "lbHFL_O_M";

            this.lbHFL_M.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbHFL_M.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.lbHFL_M.Location = new System.Drawing.Point(3, 81);
            this.lbHFL_M.Name = "lbHFL_M";
            this.lbHFL_M.Size = new System.Drawing.Size(85, 20);
            this.lbHFL_M.Text = "lbHFL_M";

            this.lbHFL_O.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbHFL_O.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.lbHFL_O.Location = new System.Drawing.Point(3, 35);
            this.lbHFL_O.Name = "lbHFL_O";
            this.lbHFL_O.Size = new System.Drawing.Size(85, 20);
            this.lbHFL_O.Text = "lbHFL_O";

            this.btHFL_UP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btHFL_UP.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btHFL_UP.Location = new System.Drawing.Point(150, 135);
            this.btHFL_UP.Name = "btHFL_UP";
            this.btHFL_UP.Size = new System.Drawing.Size(75, 25);
            this.btHFL_UP.TabIndex = 13;
            this.btHFL_UP.Text = "btHFL_UP";
            this.btHFL_UP.Click += new System.EventHandler(btHFL_UP_Click);

            this.btHFL_DO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btHFL_DO.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btHFL_DO.Location = new System.Drawing.Point(76, 135);
            this.btHFL_DO.Name = "btHFL_DO";
            this.btHFL_DO.Size = new System.Drawing.Size(75, 25);
            this.btHFL_DO.TabIndex = 9;
            this.btHFL_DO.Text = "btHFL_DO";
            this.btHFL_DO.Click += new System.EventHandler(btHFL_DO_Click);

            this.btHFL_HO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btHFL_HO.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btHFL_HO.Location = new System.Drawing.Point(1, 135);
            this.btHFL_HO.Name = "btHFL_HO";
            this.btHFL_HO.Size = new System.Drawing.Size(75, 25);
            this.btHFL_HO.TabIndex = 8;
            this.btHFL_HO.Text = "btHFL_HO";
            this.btHFL_HO.Click += new System.EventHandler(btHFL_HO_Click);

            this.lbHF_Last.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbHF_Last.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            this.lbHF_Last.Location = new System.Drawing.Point(1, 6);
            this.lbHF_Last.Name = "lbHF_Last";
            this.lbHF_Last.Size = new System.Drawing.Size(85, 25);
            this.lbHF_Last.Text = "lbHF_Last";
            // 
            // panHFLL2
            // 
            this.panHFLL2.BackColor = System.Drawing.Color.Black;
            this.panHFLL2.Location = new System.Drawing.Point(80, 12);
            this.panHFLL2.Name = "panHFLL2";
            this.panHFLL2.Size = new System.Drawing.Size(139, 4);
            // 
            // panHFLL1
            // 
            this.panHFLL1.BackColor = System.Drawing.Color.Black;
            this.panHFLL1.Location = new System.Drawing.Point(80, 3);
            this.panHFLL1.Name = "panHFLL1";
            this.panHFLL1.Size = new System.Drawing.Size(139, 4);
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panInfo.Controls.Add(this.lbIN_2);
            this.panInfo.Controls.Add(this.lbIN_1);
            this.panInfo.Controls.Add(this.btI_NO);
            this.panInfo.Controls.Add(this.btI_YE);
            this.panInfo.Controls.Add(this.lbInfo);
            this.panInfo.Controls.Add(this.panIL2);
            this.panInfo.Controls.Add(this.panIL1);
            this.panInfo.Location = new System.Drawing.Point(1328, 422);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(222, 160);
            // 
            // lbIN_2
            // 
            this.lbIN_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbIN_2.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.lbIN_2.Location = new System.Drawing.Point(3, 81);
            this.lbIN_2.Name = "lbIN_2";
            this.lbIN_2.Size = new System.Drawing.Size(85, 20);
            this.lbIN_2.Text = "lbIN_2";
            // 
            // lbIN_1
            // 
            this.lbIN_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbIN_1.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.lbIN_1.Location = new System.Drawing.Point(3, 35);
            this.lbIN_1.Name = "lbIN_1";
            this.lbIN_1.Size = new System.Drawing.Size(85, 20);
            this.lbIN_1.Text = "lbIN_1";
            // 
            // btI_NO
            // 
            this.btI_NO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btI_NO.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btI_NO.Location = new System.Drawing.Point(76, 135);
            this.btI_NO.Name = "btI_NO";
            this.btI_NO.Size = new System.Drawing.Size(75, 25);
            this.btI_NO.TabIndex = 9;
            this.btI_NO.Text = "btI_NO";
            this.btI_NO.Click += new System.EventHandler(btI_NO_Click);
            // 
            // btI_YE
            // 
            this.btI_YE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btI_YE.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btI_YE.Location = new System.Drawing.Point(1, 135);
            this.btI_YE.Name = "btI_YE";
            this.btI_YE.Size = new System.Drawing.Size(75, 25);
            this.btI_YE.TabIndex = 8;
            this.btI_YE.Text = "btI_YE";
            this.btI_YE.Click += new System.EventHandler(btI_YE_Click);
            // 
            // lbInfo
            // 
            this.lbInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbInfo.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            this.lbInfo.Location = new System.Drawing.Point(1, 6);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(85, 25);
            this.lbInfo.Text = "lbInfo";
            // 
            // panIL2
            // 
            this.panIL2.BackColor = System.Drawing.Color.Black;
            this.panIL2.Location = new System.Drawing.Point(80, 12);
            this.panIL2.Name = "panIL2";
            this.panIL2.Size = new System.Drawing.Size(139, 4);
            // 
            // panIL1
            // 
            this.panIL1.BackColor = System.Drawing.Color.Black;
            this.panIL1.Location = new System.Drawing.Point(80, 3);
            this.panIL1.Name = "panIL1";
            this.panIL1.Size = new System.Drawing.Size(139, 4);
            // 
            // timeBattery
            // 
            this.timeBattery.Interval = 60000;
            this.timeBattery.Tick += new System.EventHandler(timeBattery_Tick);
            // 
            // lbfrmMain
            // 
            this.lbfrmMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lbfrmMain.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbfrmMain.Location = new System.Drawing.Point(0, 0);
            this.lbfrmMain.Name = "lbfrmMain";
            this.lbfrmMain.Size = new System.Drawing.Size(320, 20);
            this.lbfrmMain.Text = "Athletics";
            // 
            // panP_GP
            // 
            this.panP_GP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panP_GP.Controls.Add(this.lbPGP_RE1);
            this.panP_GP.Controls.Add(this.btPGP_UP);
            this.panP_GP.Controls.Add(this.btPGP_DO);
            this.panP_GP.Controls.Add(this.lbPGP_RE);
            this.panP_GP.Controls.Add(this.lbPGP_P3);
            this.panP_GP.Controls.Add(this.lbPGP_P2);
            this.panP_GP.Controls.Add(this.lbPGP_P1);
            this.panP_GP.Controls.Add(this.lbPGP_P);
            this.panP_GP.Controls.Add(this.lbPGP_ORM);
            this.panP_GP.Controls.Add(this.lbPGP_OR);
            this.panP_GP.Controls.Add(this.btPGP_P3);
            this.panP_GP.Controls.Add(this.btPGP_P2);
            this.panP_GP.Controls.Add(this.btPGP_ST);
            this.panP_GP.Controls.Add(this.btPGP_HO);
            this.panP_GP.Controls.Add(this.lbP_GP);
            this.panP_GP.Controls.Add(this.btPGP_P1);
            this.panP_GP.Controls.Add(this.btPGP_ORM);
            this.panP_GP.Controls.Add(this.panPGPL2);
            this.panP_GP.Controls.Add(this.panPGPL1);
            this.panP_GP.Location = new System.Drawing.Point(1243, 50);
            this.panP_GP.Name = "panP_GP";
            this.panP_GP.Size = new System.Drawing.Size(273, 191);
            this.panP_GP.Tag = "";
            // 
            // lbPGP_RE1
            // 
            this.lbPGP_RE1.Location = new System.Drawing.Point(85, 128);
            this.lbPGP_RE1.Name = "lbPGP_RE1";
            this.lbPGP_RE1.Size = new System.Drawing.Size(74, 23);
            this.lbPGP_RE1.Text = "lbPGP_RE1";
            // 
            // btPGP_UP
            // 
            this.btPGP_UP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btPGP_UP.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPGP_UP.Location = new System.Drawing.Point(182, 163);
            this.btPGP_UP.Name = "btPGP_UP";
            this.btPGP_UP.Size = new System.Drawing.Size(75, 25);
            this.btPGP_UP.TabIndex = 22;
            this.btPGP_UP.Text = "btPGP_UP";
            this.btPGP_UP.Click += new System.EventHandler(btPGP_UP_Click);
            // 
            // btPGP_DO
            // 
            this.btPGP_DO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btPGP_DO.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPGP_DO.Location = new System.Drawing.Point(182, 136);
            this.btPGP_DO.Name = "btPGP_DO";
            this.btPGP_DO.Size = new System.Drawing.Size(75, 25);
            this.btPGP_DO.TabIndex = 21;
            this.btPGP_DO.Text = "btPGP_DO";
            this.btPGP_DO.Click += new System.EventHandler(btPGP_DO_Click);
            // 
            // lbPGP_RE
            // 
            this.lbPGP_RE.Location = new System.Drawing.Point(5, 126);
            this.lbPGP_RE.Name = "lbPGP_RE";
            this.lbPGP_RE.Size = new System.Drawing.Size(74, 23);
            this.lbPGP_RE.Text = "lbPGP_RE";
            // 
            // lbPGP_P3
            // 
            this.lbPGP_P3.Location = new System.Drawing.Point(184, 110);
            this.lbPGP_P3.Name = "lbPGP_P3";
            this.lbPGP_P3.Size = new System.Drawing.Size(74, 23);
            this.lbPGP_P3.Text = "lbPGP_P3";
            // 
            // lbPGP_P2
            // 
            this.lbPGP_P2.Location = new System.Drawing.Point(85, 110);
            this.lbPGP_P2.Name = "lbPGP_P2";
            this.lbPGP_P2.Size = new System.Drawing.Size(74, 23);
            this.lbPGP_P2.Text = "lbPGP_P2";
            // 
            // lbPGP_P1
            // 
            this.lbPGP_P1.Location = new System.Drawing.Point(3, 110);
            this.lbPGP_P1.Name = "lbPGP_P1";
            this.lbPGP_P1.Size = new System.Drawing.Size(74, 23);
            this.lbPGP_P1.Text = "lbPGP_P1";
            // 
            // lbPGP_P
            // 
            this.lbPGP_P.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbPGP_P.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.lbPGP_P.Location = new System.Drawing.Point(8, 65);
            this.lbPGP_P.Name = "lbPGP_P";
            this.lbPGP_P.Size = new System.Drawing.Size(85, 20);
            this.lbPGP_P.Text = "lbPGP_P";
            // 
            // lbPGP_ORM
            // 
            this.lbPGP_ORM.Location = new System.Drawing.Point(8, 44);
            this.lbPGP_ORM.Name = "lbPGP_ORM";
            this.lbPGP_ORM.Size = new System.Drawing.Size(82, 23);
            this.lbPGP_ORM.Text = "lbPGP_ORM";
            // 
            // lbPGP_OR
            // 
            this.lbPGP_OR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbPGP_OR.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.lbPGP_OR.Location = new System.Drawing.Point(8, 24);
            this.lbPGP_OR.Name = "lbPGP_OR";
            this.lbPGP_OR.Size = new System.Drawing.Size(85, 20);
            this.lbPGP_OR.Text = "lbPGP_OR";
            // 
            // btPGP_P3
            // 
            this.btPGP_P3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btPGP_P3.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPGP_P3.Location = new System.Drawing.Point(183, 86);
            this.btPGP_P3.Name = "btPGP_P3";
            this.btPGP_P3.Size = new System.Drawing.Size(75, 25);
            this.btPGP_P3.TabIndex = 17;
            this.btPGP_P3.Text = "btPGP_P3";
            this.btPGP_P3.Click += new System.EventHandler(btPGP_P3_Click);
            // 
            // btPGP_P2
            // 
            this.btPGP_P2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btPGP_P2.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPGP_P2.Location = new System.Drawing.Point(86, 86);
            this.btPGP_P2.Name = "btPGP_P2";
            this.btPGP_P2.Size = new System.Drawing.Size(75, 25);
            this.btPGP_P2.TabIndex = 13;
            this.btPGP_P2.Text = "btPGP_P2";
            this.btPGP_P2.Click += new System.EventHandler(btPGP_P2_Click);
            // 
            // btPGP_ST
            // 
            this.btPGP_ST.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btPGP_ST.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPGP_ST.Location = new System.Drawing.Point(86, 163);
            this.btPGP_ST.Name = "btPGP_ST";
            this.btPGP_ST.Size = new System.Drawing.Size(75, 25);
            this.btPGP_ST.TabIndex = 9;
            this.btPGP_ST.Text = "btPGP_ST";
            this.btPGP_ST.Click += new System.EventHandler(btPGP_ST_Click);
            // 
            // btPGP_HO
            // 
            this.btPGP_HO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btPGP_HO.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPGP_HO.Location = new System.Drawing.Point(8, 163);
            this.btPGP_HO.Name = "btPGP_HO";
            this.btPGP_HO.Size = new System.Drawing.Size(70, 25);
            this.btPGP_HO.TabIndex = 8;
            this.btPGP_HO.Text = "btPGP_HO";
            this.btPGP_HO.Click += new System.EventHandler(btPGP_HO_Click);
            // 
            // lbP_GP
            // 
            this.lbP_GP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbP_GP.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            this.lbP_GP.Location = new System.Drawing.Point(8, 1);
            this.lbP_GP.Name = "lbP_GP";
            this.lbP_GP.Size = new System.Drawing.Size(72, 25);
            this.lbP_GP.Text = "lbP_GP";
            // 
            // btPGP_P1
            // 
            this.btPGP_P1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btPGP_P1.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPGP_P1.Location = new System.Drawing.Point(3, 86);
            this.btPGP_P1.Name = "btPGP_P1";
            this.btPGP_P1.Size = new System.Drawing.Size(75, 25);
            this.btPGP_P1.TabIndex = 4;
            this.btPGP_P1.Text = "btPGP_P1";
            this.btPGP_P1.Click += new System.EventHandler(btPGP_P1_Click);
            // 
            // btPGP_ORM
            // 
            this.btPGP_ORM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btPGP_ORM.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPGP_ORM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btPGP_ORM.Location = new System.Drawing.Point(109, 33);
            this.btPGP_ORM.Name = "btPGP_ORM";
            this.btPGP_ORM.Size = new System.Drawing.Size(75, 25);
            this.btPGP_ORM.TabIndex = 2;
            this.btPGP_ORM.Text = "btPGP_ORM";
            this.btPGP_ORM.Click += new System.EventHandler(btPGP_ORM_Click);
            // 
            // panPGPL2
            // 
            this.panPGPL2.BackColor = System.Drawing.Color.Black;
            this.panPGPL2.Location = new System.Drawing.Point(86, 15);
            this.panPGPL2.Name = "panPGPL2";
            this.panPGPL2.Size = new System.Drawing.Size(139, 4);
            // 
            // panPGPL1
            // 
            this.panPGPL1.BackColor = System.Drawing.Color.Black;
            this.panPGPL1.Location = new System.Drawing.Point(86, 5);
            this.panPGPL1.Name = "panPGPL1";
            this.panPGPL1.Size = new System.Drawing.Size(139, 4);
            // 
            // panP_Last
            // 
            this.panP_Last.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panP_Last.Controls.Add(this.lbPLA_ORM);
            this.panP_Last.Controls.Add(this.lbPLA_P2);
            this.panP_Last.Controls.Add(this.lbPLA_P3);
            this.panP_Last.Controls.Add(this.lbPLA_P1);
            this.panP_Last.Controls.Add(this.lbPLA_P);
            this.panP_Last.Controls.Add(this.lbPLA_OR);
            this.panP_Last.Controls.Add(this.btPLA_UP);
            this.panP_Last.Controls.Add(this.btPLA_DO);
            this.panP_Last.Controls.Add(this.btPLA_HO);
            this.panP_Last.Controls.Add(this.lbP_LA);
            this.panP_Last.Controls.Add(this.panPLAL2);
            this.panP_Last.Controls.Add(this.panPLAL1);
            this.panP_Last.Location = new System.Drawing.Point(1258, 35);
            this.panP_Last.Name = "panP_Last";
            this.panP_Last.Size = new System.Drawing.Size(228, 161);
            // 
            // lbPLA_ORM
            // 
            this.lbPLA_ORM.Location = new System.Drawing.Point(75, 39);
            this.lbPLA_ORM.Name = "lbPLA_ORM";
            this.lbPLA_ORM.Size = new System.Drawing.Size(74, 23);
            this.lbPLA_ORM.Text = "lbPLA_ORM";
            // 
            // lbPLA_P2
            // 
            this.lbPLA_P2.Location = new System.Drawing.Point(12, 99);
            this.lbPLA_P2.Name = "lbPLA_P2";
            this.lbPLA_P2.Size = new System.Drawing.Size(90, 23);
            this.lbPLA_P2.Text = "lbPLA_P2";
            // 
            // lbPLA_P3
            // 
            this.lbPLA_P3.Location = new System.Drawing.Point(121, 84);
            this.lbPLA_P3.Name = "lbPLA_P3";
            this.lbPLA_P3.Size = new System.Drawing.Size(90, 23);
            this.lbPLA_P3.Text = "lbPLA_P3";
            // 
            // lbPLA_P1
            // 
            this.lbPLA_P1.Location = new System.Drawing.Point(12, 76);
            this.lbPLA_P1.Name = "lbPLA_P1";
            this.lbPLA_P1.Size = new System.Drawing.Size(90, 23);
            this.lbPLA_P1.Text = "lbPLA_P1";
            // 
            // lbPLA_P
            // 
            this.lbPLA_P.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbPLA_P.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.lbPLA_P.Location = new System.Drawing.Point(1, 55);
            this.lbPLA_P.Name = "lbPLA_P";
            this.lbPLA_P.Size = new System.Drawing.Size(85, 20);
            this.lbPLA_P.Text = "lbPLA_P";
            // 
            // lbPLA_OR
            // 
            this.lbPLA_OR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbPLA_OR.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.lbPLA_OR.Location = new System.Drawing.Point(3, 28);
            this.lbPLA_OR.Name = "lbPLA_OR";
            this.lbPLA_OR.Size = new System.Drawing.Size(85, 20);
            this.lbPLA_OR.Text = "lbPLA_OR";
            // 
            // btPLA_UP
            // 
            this.btPLA_UP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btPLA_UP.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPLA_UP.Location = new System.Drawing.Point(150, 135);
            this.btPLA_UP.Name = "btPLA_UP";
            this.btPLA_UP.Size = new System.Drawing.Size(75, 25);
            this.btPLA_UP.TabIndex = 13;
            this.btPLA_UP.Text = "btPLA_UP";
            this.btPLA_UP.Click += new System.EventHandler(btPLA_UP_Click);
            // 
            // btPLA_DO
            // 
            this.btPLA_DO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btPLA_DO.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPLA_DO.Location = new System.Drawing.Point(76, 135);
            this.btPLA_DO.Name = "btPLA_DO";
            this.btPLA_DO.Size = new System.Drawing.Size(75, 25);
            this.btPLA_DO.TabIndex = 9;
            this.btPLA_DO.Text = "btPLA_DO";
            this.btPLA_DO.Click += new System.EventHandler(btPLA_DO_Click);
            // 
            // btPLA_HO
            // 
            this.btPLA_HO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btPLA_HO.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPLA_HO.Location = new System.Drawing.Point(1, 135);
            this.btPLA_HO.Name = "btPLA_HO";
            this.btPLA_HO.Size = new System.Drawing.Size(75, 25);
            this.btPLA_HO.TabIndex = 8;
            this.btPLA_HO.Text = "btPLA_HO";
            this.btPLA_HO.Click += new System.EventHandler(btPLA_HO_Click);
            // 
            // lbP_LA
            // 
            this.lbP_LA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbP_LA.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            this.lbP_LA.Location = new System.Drawing.Point(1, 6);
            this.lbP_LA.Name = "lbP_LA";
            this.lbP_LA.Size = new System.Drawing.Size(85, 25);
            this.lbP_LA.Text = "lbP_LA";
            // 
            // panPLAL2
            // 
            this.panPLAL2.BackColor = System.Drawing.Color.Black;
            this.panPLAL2.Location = new System.Drawing.Point(80, 12);
            this.panPLAL2.Name = "panPLAL2";
            this.panPLAL2.Size = new System.Drawing.Size(139, 4);
            // 
            // panPLAL1
            // 
            this.panPLAL1.BackColor = System.Drawing.Color.Black;
            this.panPLAL1.Location = new System.Drawing.Point(80, 3);
            this.panPLAL1.Name = "panPLAL1";
            this.panPLAL1.Size = new System.Drawing.Size(139, 4);
            // 
            // panP_Prism
            // 
            this.panP_Prism.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panP_Prism.Controls.Add(this.lbP_PRHE1);
            this.panP_Prism.Controls.Add(this.txP_PRHE);
            this.panP_Prism.Controls.Add(this.lbP_PRHE);
            this.panP_Prism.Controls.Add(this.btP_PROK);
            this.panP_Prism.Controls.Add(this.btP_PRESC);
            this.panP_Prism.Controls.Add(this.lbP_PR);
            this.panP_Prism.Controls.Add(this.panPPRL2);
            this.panP_Prism.Controls.Add(this.panPPRL1);
            this.panP_Prism.Location = new System.Drawing.Point(1220, 77);
            this.panP_Prism.Name = "panP_Prism";
            this.panP_Prism.Size = new System.Drawing.Size(228, 161);
            // 
            // lbP_PRHE1
            // 
            this.lbP_PRHE1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lbP_PRHE1.Location = new System.Drawing.Point(51, 99);
            this.lbP_PRHE1.Name = "lbP_PRHE1";
            this.lbP_PRHE1.Size = new System.Drawing.Size(120, 16);
            this.lbP_PRHE1.Text = "lbP_PRHE1";
            // 
            // txP_PRHE
            // 
            this.txP_PRHE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txP_PRHE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txP_PRHE.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.txP_PRHE.Location = new System.Drawing.Point(103, 39);
            this.txP_PRHE.MaxLength = 7;
            this.txP_PRHE.Multiline = true;
            this.txP_PRHE.Name = "txP_PRHE";
            this.txP_PRHE.Size = new System.Drawing.Size(91, 16);
            this.txP_PRHE.TabIndex = 40;
            this.txP_PRHE.Text = "txP_PRHE";
            this.txP_PRHE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txP_PRHE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txP_PRHE_KeyPress);
            // 
            // lbP_PRHE
            // 
            this.lbP_PRHE.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lbP_PRHE.Location = new System.Drawing.Point(54, 72);
            this.lbP_PRHE.Name = "lbP_PRHE";
            this.lbP_PRHE.Size = new System.Drawing.Size(120, 16);
            this.lbP_PRHE.Text = "lbP_PRHE";
            // 
            // btP_PROK
            // 
            this.btP_PROK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btP_PROK.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btP_PROK.Location = new System.Drawing.Point(150, 135);
            this.btP_PROK.Name = "btP_PROK";
            this.btP_PROK.Size = new System.Drawing.Size(75, 25);
            this.btP_PROK.TabIndex = 13;
            this.btP_PROK.Text = ".P_PROK";
            this.btP_PROK.Click += new System.EventHandler(btP_PROK_Click);
            // 
            // btP_PRESC
            // 
            this.btP_PRESC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btP_PRESC.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btP_PRESC.Location = new System.Drawing.Point(36, 136);
            this.btP_PRESC.Name = "btP_PRESC";
            this.btP_PRESC.Size = new System.Drawing.Size(75, 25);
            this.btP_PRESC.TabIndex = 9;
            this.btP_PRESC.Text = ".P_PRESC";
            this.btP_PRESC.Click += new System.EventHandler(btP_PRESC_Click);
            // 
            // lbP_PR
            // 
            this.lbP_PR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbP_PR.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            this.lbP_PR.Location = new System.Drawing.Point(1, 6);
            this.lbP_PR.Name = "lbP_PR";
            this.lbP_PR.Size = new System.Drawing.Size(85, 25);
            this.lbP_PR.Text = "lbP_PR";
            // 
            // panPPRL2
            // 
            this.panPPRL2.BackColor = System.Drawing.Color.Black;
            this.panPPRL2.Location = new System.Drawing.Point(80, 12);
            this.panPPRL2.Name = "panPPRL2";
            this.panPPRL2.Size = new System.Drawing.Size(139, 4);
            // 
            // panPPRL1
            // 
            this.panPPRL1.BackColor = System.Drawing.Color.Black;
            this.panPPRL1.Location = new System.Drawing.Point(80, 3);
            this.panPPRL1.Name = "panPPRL1";
            this.panPPRL1.Size = new System.Drawing.Size(139, 4);
            // 
            // panP_Base
            // 
            this.panP_Base.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panP_Base.Controls.Add(this.txPBP_OF);
            this.panP_Base.Controls.Add(this.lbPBP_OF2);
            this.panP_Base.Controls.Add(this.lbPBP_OF1);
            this.panP_Base.Controls.Add(this.lbPBP_OF);
            this.panP_Base.Controls.Add(this.btPBP_UP);
            this.panP_Base.Controls.Add(this.btPBP_DO);
            this.panP_Base.Controls.Add(this.lbPBP_2M);
            this.panP_Base.Controls.Add(this.lbPBP_2);
            this.panP_Base.Controls.Add(this.lbPBP_1M);
            this.panP_Base.Controls.Add(this.lbPBP_1);
            this.panP_Base.Controls.Add(this.btPBP_1);
            this.panP_Base.Controls.Add(this.btPBP_2);
            this.panP_Base.Controls.Add(this.btPBP_ST);
            this.panP_Base.Controls.Add(this.btPBP_HO);
            this.panP_Base.Controls.Add(this.lbP_BP);
            this.panP_Base.Controls.Add(this.panPBPL2);
            this.panP_Base.Controls.Add(this.panPBPL1);
            this.panP_Base.Location = new System.Drawing.Point(738, 280);
            this.panP_Base.Name = "panP_Base";
            this.panP_Base.Size = new System.Drawing.Size(273, 191);
            this.panP_Base.Tag = "";
            // 
            // txPBP_OF
            // 
            this.txPBP_OF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txPBP_OF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txPBP_OF.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.txPBP_OF.Location = new System.Drawing.Point(84, 130);
            this.txPBP_OF.MaxLength = 6;
            this.txPBP_OF.Multiline = true;
            this.txPBP_OF.Name = "txPBP_OF";
            this.txPBP_OF.Size = new System.Drawing.Size(91, 16);
            this.txPBP_OF.TabIndex = 62;
            this.txPBP_OF.Text = "txPBP_OFF";
            this.txPBP_OF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txPBP_OF.TextChanged += new System.EventHandler(this.txPBP_OF_TextChanged);
            this.txPBP_OF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txPBP_OF_KeyPress);
            // 
            // lbPBP_OF2
            // 
            this.lbPBP_OF2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lbPBP_OF2.Location = new System.Drawing.Point(119, 106);
            this.lbPBP_OF2.Name = "lbPBP_OF2";
            this.lbPBP_OF2.Size = new System.Drawing.Size(120, 16);
            this.lbPBP_OF2.Text = "lbPBP_OF2";
            // 
            // lbPBP_OF1
            // 
            this.lbPBP_OF1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lbPBP_OF1.Location = new System.Drawing.Point(8, 136);
            this.lbPBP_OF1.Name = "lbPBP_OF1";
            this.lbPBP_OF1.Size = new System.Drawing.Size(120, 16);
            this.lbPBP_OF1.Text = "lbPBP_OF1";
            // 
            // lbPBP_OF
            // 
            this.lbPBP_OF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbPBP_OF.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.lbPBP_OF.Location = new System.Drawing.Point(6, 113);
            this.lbPBP_OF.Name = "lbPBP_OF";
            this.lbPBP_OF.Size = new System.Drawing.Size(85, 20);
            this.lbPBP_OF.Text = "lbPBP_OF";
            // 
            // btPBP_UP
            // 
            this.btPBP_UP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btPBP_UP.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPBP_UP.Location = new System.Drawing.Point(182, 163);
            this.btPBP_UP.Name = "btPBP_UP";
            this.btPBP_UP.Size = new System.Drawing.Size(75, 25);
            this.btPBP_UP.TabIndex = 22;
            this.btPBP_UP.Text = "PBP_UP";
            this.btPBP_UP.Click += new System.EventHandler(btPBP_UP_Click);
            // 
            // btPBP_DO
            // 
            this.btPBP_DO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btPBP_DO.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPBP_DO.Location = new System.Drawing.Point(182, 136);
            this.btPBP_DO.Name = "btPBP_DO";
            this.btPBP_DO.Size = new System.Drawing.Size(75, 25);
            this.btPBP_DO.TabIndex = 21;
            this.btPBP_DO.Text = "PBP_DO";
            this.btPBP_DO.Click += new System.EventHandler(btPBP_DO_Click);
            // 
            // lbPBP_2M
            // 
            this.lbPBP_2M.Location = new System.Drawing.Point(9, 90);
            this.lbPBP_2M.Name = "lbPBP_2M";
            this.lbPBP_2M.Size = new System.Drawing.Size(74, 23);
            this.lbPBP_2M.Text = "lbPBP_2M";
            // 
            // lbPBP_2
            // 
            this.lbPBP_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbPBP_2.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.lbPBP_2.Location = new System.Drawing.Point(8, 65);
            this.lbPBP_2.Name = "lbPBP_2";
            this.lbPBP_2.Size = new System.Drawing.Size(85, 20);
            this.lbPBP_2.Text = "lbPBP_2";
            // 
            // lbPBP_1M
            // 
            this.lbPBP_1M.Location = new System.Drawing.Point(8, 44);
            this.lbPBP_1M.Name = "lbPBP_1M";
            this.lbPBP_1M.Size = new System.Drawing.Size(82, 23);
            this.lbPBP_1M.Text = "lbPBP_1M";
            // 
            // lbPBP_1
            // 
            this.lbPBP_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbPBP_1.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.lbPBP_1.Location = new System.Drawing.Point(8, 24);
            this.lbPBP_1.Name = "lbPBP_1";
            this.lbPBP_1.Size = new System.Drawing.Size(85, 20);
            this.lbPBP_1.Text = "lbPBP_1";
            // 
            // btPBP_1
            // 
            this.btPBP_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btPBP_1.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPBP_1.Location = new System.Drawing.Point(181, 24);
            this.btPBP_1.Name = "btPBP_1";
            this.btPBP_1.Size = new System.Drawing.Size(75, 25);
            this.btPBP_1.TabIndex = 17;
            this.btPBP_1.Text = "btPBP_1";
            this.btPBP_1.Click += new System.EventHandler(btPBP_1_Click);
            // 
            // btPBP_2
            // 
            this.btPBP_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btPBP_2.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPBP_2.Location = new System.Drawing.Point(181, 72);
            this.btPBP_2.Name = "btPBP_2";
            this.btPBP_2.Size = new System.Drawing.Size(75, 25);
            this.btPBP_2.TabIndex = 13;
            this.btPBP_2.Text = "btPBP_2";
            this.btPBP_2.Click += new System.EventHandler(btPBP_2_Click);
            // 
            // btPBP_ST
            // 
            this.btPBP_ST.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btPBP_ST.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPBP_ST.Location = new System.Drawing.Point(86, 163);
            this.btPBP_ST.Name = "btPBP_ST";
            this.btPBP_ST.Size = new System.Drawing.Size(75, 25);
            this.btPBP_ST.TabIndex = 9;
            this.btPBP_ST.Text = "PBP_ST";
            this.btPBP_ST.Click += new System.EventHandler(btPBP_ST_Click);
            // 
            // btPBP_HO
            // 
            this.btPBP_HO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btPBP_HO.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btPBP_HO.Location = new System.Drawing.Point(8, 163);
            this.btPBP_HO.Name = "btPBP_HO";
            this.btPBP_HO.Size = new System.Drawing.Size(70, 25);
            this.btPBP_HO.TabIndex = 8;
            this.btPBP_HO.Text = "PBP_HO";
            this.btPBP_HO.Click += new System.EventHandler(btPBP_HO_Click);
            // 
            // lbP_BP
            // 
            this.lbP_BP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbP_BP.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            this.lbP_BP.Location = new System.Drawing.Point(8, 1);
            this.lbP_BP.Name = "lbP_BP";
            this.lbP_BP.Size = new System.Drawing.Size(72, 25);
            this.lbP_BP.Text = "lbP_BP";
            // 
            // panPBPL2
            // 
            this.panPBPL2.BackColor = System.Drawing.Color.Black;
            this.panPBPL2.Location = new System.Drawing.Point(86, 15);
            this.panPBPL2.Name = "panPBPL2";
            this.panPBPL2.Size = new System.Drawing.Size(139, 4);
            // 
            // panPBPL1
            // 
            this.panPBPL1.BackColor = System.Drawing.Color.Black;
            this.panPBPL1.Location = new System.Drawing.Point(86, 5);
            this.panPBPL1.Name = "panPBPL1";
            this.panPBPL1.Size = new System.Drawing.Size(139, 4);
            // 
            // panEnd
            // 
            this.panEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panEnd.Controls.Add(this.lbEND_2);
            this.panEnd.Controls.Add(this.lbEND_1);
            this.panEnd.Controls.Add(this.btE_NO);
            this.panEnd.Controls.Add(this.btE_YES);
            this.panEnd.Controls.Add(this.lbEnd);
            this.panEnd.Controls.Add(this.panEL2);
            this.panEnd.Controls.Add(this.panEL1);
            this.panEnd.Location = new System.Drawing.Point(671, 111);
            this.panEnd.Name = "panEnd";
            this.panEnd.Size = new System.Drawing.Size(222, 160);
            // 
            // lbEND_2
            // 
            this.lbEND_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbEND_2.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.lbEND_2.Location = new System.Drawing.Point(3, 81);
            this.lbEND_2.Name = "lbEND_2";
            this.lbEND_2.Size = new System.Drawing.Size(85, 20);
            this.lbEND_2.Text = "lbEND_2";
            // 
            // lbEND_1
            // 
            this.lbEND_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbEND_1.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.lbEND_1.Location = new System.Drawing.Point(3, 35);
            this.lbEND_1.Name = "lbEND_1";
            this.lbEND_1.Size = new System.Drawing.Size(85, 20);
            this.lbEND_1.Text = "lbEND_1";
            // 
            // btE_NO
            // 
            this.btE_NO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btE_NO.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btE_NO.Location = new System.Drawing.Point(76, 135);
            this.btE_NO.Name = "btE_NO";
            this.btE_NO.Size = new System.Drawing.Size(75, 25);
            this.btE_NO.TabIndex = 9;
            this.btE_NO.Text = "E_NO";
            this.btE_NO.Click += new System.EventHandler(btE_NO_Click);
            // 
            // btE_YES
            // 
            this.btE_YES.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btE_YES.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btE_YES.Location = new System.Drawing.Point(1, 135);
            this.btE_YES.Name = "btE_YES";
            this.btE_YES.Size = new System.Drawing.Size(75, 25);
            this.btE_YES.TabIndex = 8;
            this.btE_YES.Text = "E_YES";
            this.btE_YES.Click += new System.EventHandler(btE_YES_Click);
            // 
            // lbEnd
            // 
            this.lbEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbEnd.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            this.lbEnd.Location = new System.Drawing.Point(1, 6);
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.Size = new System.Drawing.Size(85, 25);
            this.lbEnd.Text = "lbEnd";
            // 
            // panEL2
            // 
            this.panEL2.BackColor = System.Drawing.Color.Black;
            this.panEL2.Location = new System.Drawing.Point(80, 12);
            this.panEL2.Name = "panEL2";
            this.panEL2.Size = new System.Drawing.Size(139, 4);
            // 
            // panEL1
            // 
            this.panEL1.BackColor = System.Drawing.Color.Black;
            this.panEL1.Location = new System.Drawing.Point(80, 3);
            this.panEL1.Name = "panEL1";
            this.panEL1.Size = new System.Drawing.Size(139, 4);
            // 
            // btStopMeas
            // 
            this.btStopMeas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(30)))), ((int)(((byte)(70)))));
            this.btStopMeas.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.btStopMeas.Location = new System.Drawing.Point(751, 41);
            this.btStopMeas.Name = "btStopMeas";
            this.btStopMeas.Size = new System.Drawing.Size(75, 25);
            this.btStopMeas.TabIndex = 22;
            this.btStopMeas.Text = "STOP";
            this.btStopMeas.Click += new System.EventHandler(btStopMeas_Click);
            // 
            // timeSimul
            // 
            this.timeSimul.Interval = 200;
            this.timeSimul.Tick += new System.EventHandler(timeSimul_Tick);
            // 
            // SP2 (COM1 is the .NET default name; Mono's default is /dev/ttyS0, so it is named)
            // 
            this.SP2.PortName = "COM1";
            // 
            // SP_BT
            // 
            this.SP_BT.BaudRate = 115200;
            this.SP_BT.PortName = "COM4";
            // 
            // AutoScaleDimensions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(1378, 780);
            this.ControlBox = false;
            this.Controls.Add(this.btStopMeas);
            this.Controls.Add(this.panTE_Meas);
            this.Controls.Add(this.panPV_Meas);
            this.Controls.Add(this.panP_Base);
            this.Controls.Add(this.panP_Last);
            this.Controls.Add(this.panP_GP);
            this.Controls.Add(this.panTF_Last);
            this.Controls.Add(this.panTF_Meas);
            this.Controls.Add(this.panTC_Last);
            this.Controls.Add(this.panEnd);
            this.Controls.Add(this.panTC_Meas);
            this.Controls.Add(this.lbfrmMain);
            this.Controls.Add(this.panHF_Last);
            this.Controls.Add(this.panHF_Meas);
            this.Controls.Add(this.panInfo);
            this.Controls.Add(this.panH_Set);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.panJump);
            this.Controls.Add(this.panT_Set);
            this.Controls.Add(this.panP_Prism);
            this.Controls.Add(this.panP_Set);
            this.Controls.Add(this.panThrow);
            this.Controls.Add(this.panOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frMain";
            this.Text = "Athletics";
            this.Load += new System.EventHandler(frMain_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(frMain_Closing);

            this.panMain.ResumeLayout(false);
            this.panThrow.ResumeLayout(false);
            this.panT_Set.ResumeLayout(false);
            this.panH_Set.ResumeLayout(false);
            this.panP_Set.ResumeLayout(false);
            this.panOptions.ResumeLayout(false);
            this.panO_P3.ResumeLayout(false);
            this.panO_P2.ResumeLayout(false);
            this.panO_P1.ResumeLayout(false);
            this.panJump.ResumeLayout(false);
            this.panTC_Meas.ResumeLayout(false);
            this.panTE_Meas.ResumeLayout(false);
            this.panTE_P4_OR.ResumeLayout(false);
            this.panTE_P4.ResumeLayout(false);
            this.panTE_P2.ResumeLayout(false);
            this.panTE_P5.ResumeLayout(false);
            this.panTE_P3.ResumeLayout(false);
            this.panTE_P1.ResumeLayout(false);
            this.panPV_Meas.ResumeLayout(false);
            this.panPV_P1.ResumeLayout(false);
            this.panPV_P2_OR.ResumeLayout(false);
            this.panPV_P2.ResumeLayout(false);
            this.panTF_Meas.ResumeLayout(false);
            this.panTC_Last.ResumeLayout(false);
            this.panTF_Last.ResumeLayout(false);
            this.panHF_Meas.ResumeLayout(false);
            this.panHF_Last.ResumeLayout(false);
            this.panInfo.ResumeLayout(false);
            this.panP_GP.ResumeLayout(false);
            this.panP_Last.ResumeLayout(false);
            this.panP_Prism.ResumeLayout(false);
            this.panP_Base.ResumeLayout(false);
            this.panEnd.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
