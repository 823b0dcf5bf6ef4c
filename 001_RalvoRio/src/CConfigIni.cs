/*
 * Loads program settings from an ini file into the CDevice singleton and seeds any missing keys.
 * Every key follows one pattern: read it through CIni, and when the read gives an empty string,
 * write a default back and use that default, so the file gains each key on first run.
 * SetBasicConfigFromIni handles network, user, file path, form tab and display settings.
 * SetAxisConfigFromIni fills the first 32 entries of CDevice.listAxis and rebuilds listSwAxis and
 * AxisNumber from the axes marked in use. Numbers go through Int32.Parse or Convert.ToInt32, so a
 * non-numeric entry throws FormatException and stops loading midway.
 */
using System;

namespace RalvoRio
{
    /// <summary>
    /// Apart from the instance reference it keeps no state; every loaded value lands in CDevice.
    /// GetInstance builds the instance on its first call and returns the same one afterwards.
    /// </summary>
    class CConfigIni
    {
        static CConfigIni myCfg = null;

        private CConfigIni()
        {
        }

        static public CConfigIni GetInstance()
        {
            if(myCfg == null)
                myCfg = new CConfigIni();
            
            return myCfg;
        }

        /// <summary>
        /// Reads the BASIC, LOG, USER, FORM_*, OS_FILE, FPGA_FILE and QC sections in a fixed order,
        /// so a parse failure leaves the device filled only up to that key. Several keys are only
        /// seeded: they are read, and written with a default when empty, but nothing here copies
        /// them into CDevice. These are the LOG key, the USER entries, FORM_PARAMSELECT,
        /// FORM_ADCDAC, FORM_TRIGGER, every FORM_GRAPHROUGH key except TabIndex, and all QC keys.
        /// </summary>
        public void SetBasicConfigFromIni()
        {
            CIni ini = new CIni();
            CDevice device = CDevice.GetInstance();

            string strTmp;

            //// --- network --
            strTmp = ini.ReadIniFile("BASIC", "NetId");
            if (strTmp == "")
            {
                strTmp = "1";
                ini.WriteIniFile("BASIC", "NetId", strTmp);
            }
            // Int32.Parse accepts surrounding whitespace and a leading sign but throws
            // FormatException on other text. A hand-edited value such as 1a therefore aborts the
            // rest of this method, with only the earlier keys applied.
            device.nNetId = Int32.Parse( strTmp );

            //// --- network --
            strTmp = ini.ReadIniFile("BASIC", "ipv4_1");
            if (strTmp == "")
            {
                strTmp = "192";
                ini.WriteIniFile("BASIC", "ipv4_1", strTmp);
            }
            // The address parts are stored as separate ints with no range check, so a value such
            // as 300 is kept as is.
            device.ipv4_1 = Int32.Parse(strTmp);

            strTmp = ini.ReadIniFile("BASIC", "ipv4_2");
            if (strTmp == "")
            {
                strTmp = "168";
                ini.WriteIniFile("BASIC", "ipv4_2", strTmp);
            }
            device.ipv4_2 = Int32.Parse(strTmp);

            strTmp = ini.ReadIniFile("BASIC", "ipv4_3");
            if (strTmp == "")
            {
                strTmp = "240";
                ini.WriteIniFile("BASIC", "ipv4_3", strTmp);
            }
            device.ipv4_3 = Int32.Parse(strTmp);

            // --- operator ---
            strTmp = ini.ReadIniFile("BASIC", "oper");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("BASIC", "oper", strTmp);
            }
            // Any number 1 or higher selects supervisor level. Zero or a negative number leaves
            // nUserLevel as it was, which on first load is the CDevice default nUserOperator. For
            // example, oper=2 gives nUserSupervisor (0), while oper=0 keeps nUserOperator (2).
            if (Convert.ToInt32(strTmp) >= 1)
                device.nUserLevel = CDefines.nUserSupervisor;

            // --- log ---
            strTmp = ini.ReadIniFile("LOG", "section");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("LOG", "section", strTmp);
            }

            // --- user manage ---
            strTmp = ini.ReadIniFile("USER", "Supervisor");
            if (strTmp == "")
            {
                strTmp = "1234";
                ini.WriteIniFile("USER", "Supervisor", strTmp);
            }

            strTmp = ini.ReadIniFile("USER", "Maintenance");
            if (strTmp == "")
            {
                strTmp = "4567";
                ini.WriteIniFile("USER", "Maintenance", strTmp);
            }

            strTmp = ini.ReadIniFile("USER", "Operator");
            if (strTmp == "")
            {
                strTmp = "1234";
                ini.WriteIniFile("USER", "Operator", strTmp);
            }

            // --- param select ---
            strTmp = ini.ReadIniFile("FORM_PARAMSELECT", "Path");
            if (strTmp == "")
            {
                strTmp = @"C:\ObnoRa\param.csv";
                ini.WriteIniFile("FORM_PARAMSELECT", "Path", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_PARAMSELECT", "RdoIdx");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("FORM_PARAMSELECT", "RdoIdx", strTmp);
            }

            // --- file update ---
            strTmp = ini.ReadIniFile("OS_FILE", "Path");
            // The default for this key is itself an empty string, so the empty value is written
            // back unchanged. strSelectedOsFile then becomes empty, replacing the CDevice
            // constructor's default.
            if (strTmp == "")
            {
                strTmp = @"";
                ini.WriteIniFile("OS_FILE", "Path", strTmp);
            }
            device.strSelectedOsFile = strTmp;


            // --- file update ---
            strTmp = ini.ReadIniFile("FPGA_FILE", "Path");
            // No default is substituted here: the empty value is written back as is, so the key
            // appears in the file and strSelectedFpgaFile ends up empty, just like the OS file
            // path.
            if (strTmp == "")
            {
                ini.WriteIniFile("FPGA_FILE", "Path", strTmp);
            }
            device.strSelectedFpgaFile = strTmp;

            // --- ios/tab_selectedIndex ---
            strTmp = ini.ReadIniFile("FORM_IOS", "TabIndex");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("FORM_IOS", "TabIndex", strTmp);
            }
            // Convert.ToInt32 on a string parses with the current culture and throws
            // FormatException on non-numeric text. The index is stored without any range check.
            device.nIosSelectTabIdx = Convert.ToInt32(strTmp);

            // --- main/pnl_analiog/tab_sectctedindex ---
            strTmp = ini.ReadIniFile("FORM_ADCDAC", "TabIndex");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("FORM_ADCDAC", "TabIndex", strTmp);
            }

            // --- main/pnl_lefteTab / index ---
            strTmp = ini.ReadIniFile("FORM_SCOPE", "TabIndex");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("FORM_SCOPE", "TabIndex", strTmp);
            }
            // Unlike FORM_ADCDAC above and FORM_TRIGGER below, this tab index is copied to the
            // device.
            device.formScopeTabIdx = Convert.ToInt32(strTmp);

            // --- graphrough/tab_selectedIndex ---
            strTmp = ini.ReadIniFile("FORM_TRIGGER", "TabIndex");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("FORM_TRIGGER", "TabIndex", strTmp);
            }

            // FORM_GRAPHROUGH holds many keys, but only TabIndex is stored on the device. The
            // display and interpolation keys that follow are seeded so the file carries all of
            // them; their values are not parsed here.
            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "TabIndex");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("FORM_GRAPHROUGH", "TabIndex", strTmp);
            }
            device.graphRoughTabIdx = Convert.ToInt32(strTmp);

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "DispMinPos");
            if (strTmp == "")
            {
                strTmp = "-10000";
                ini.WriteIniFile("FORM_GRAPHROUGH", "DispMinPos", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "DispMaxPos");
            if (strTmp == "")
            {
                strTmp = "130000";
                ini.WriteIniFile("FORM_GRAPHROUGH", "DispMaxPos", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "DispMaxTime");
            if (strTmp == "")
            {
                strTmp = "10000";
                ini.WriteIniFile("FORM_GRAPHROUGH", "DispMaxTime", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "DispSamplingTime");
            if (strTmp == "")
            {
                strTmp = "10";
                ini.WriteIniFile("FORM_GRAPHROUGH", "DispSamplingTime", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "DispAx");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("FORM_GRAPHROUGH", "DispAx", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpAxX");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpAxX", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpAxY");
            if (strTmp == "")
            {
                strTmp = "1";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpAxY", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpTargetX");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpTargetX", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpTargetY");
            if (strTmp == "")
            {
                strTmp = "10000";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpTargetY", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpVel");
            if (strTmp == "")
            {
                strTmp = "600";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpVel", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpAccDec");
            if (strTmp == "")
            {
                strTmp = "200";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpAccDec", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpArcDirection");
            if (strTmp == "")
            {
                strTmp = "1";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpArcDirection", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpArcRadius");
            if (strTmp == "")
            {
                strTmp = "10000";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpArcRadius", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpArcCenterX");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpArcCenterX", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpArcCenterY");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpArcCenterY", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpArcAngle");
            if (strTmp == "")
            {
                strTmp = "90";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpArcAngle", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpArcMidPosX");
            if (strTmp == "")
            {
                strTmp = "5000";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpArcMidPosX", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpArcMidPosY");
            if (strTmp == "")
            {
                strTmp = "5000";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpArcMidPosY", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpDispMinX");
            if (strTmp == "")
            {
                strTmp = "-12000";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpDispMinX", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpDispMinY");
            if (strTmp == "")
            {
                strTmp = "-12000";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpDispMinY", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpDispMaxX");
            if (strTmp == "")
            {
                strTmp = "12000";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpDispMaxX", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpDispMaxY");
            if (strTmp == "")
            {
                strTmp = "12000";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpDispMaxY", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpDispSampling");
            if (strTmp == "")
            {
                strTmp = "10";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpDispSampling", strTmp);
            }

            strTmp = ini.ReadIniFile("FORM_GRAPHROUGH", "ItpMethodIdx");
            if (strTmp == "")
            {
                strTmp = "1";
                ini.WriteIniFile("FORM_GRAPHROUGH", "ItpMethodIdx", strTmp);
            }

            // --- status ---
            strTmp = ini.ReadIniFile("FORM_STATUS", "TabIndex");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("FORM_STATUS", "TabIndex", strTmp);
            }
            device.nStatusSelectTabIdx = Convert.ToInt32(strTmp);

            // --- select axis ---
            strTmp = ini.ReadIniFile("FORM_SELECT_AXIS", "TabIndex");
            // String.Empty compares equal to "", so this check behaves exactly like the others.
            if (strTmp == String.Empty)
            {
                strTmp = "0";
                ini.WriteIniFile("FORM_SELECT_AXIS", "TabIndex", strTmp);
            }
            device.tabIdxSelectAxis = Convert.ToInt32(strTmp);

            // --- jog axis ---
            strTmp = ini.ReadIniFile("FORM_JOG", "SelectAxis");
            if (strTmp == "")
            {
                strTmp = "0";
                ini.WriteIniFile("FORM_JOG", "SelectAxis", strTmp);
            }
            device.nFormJogSelectAxis = Convert.ToInt32(strTmp);

            // --- qc ---
            strTmp = ini.ReadIniFile("QC", "model");
            if (strTmp == "")
            {
                strTmp = "4";
                ini.WriteIniFile("QC", "model", strTmp);
            }

            strTmp = ini.ReadIniFile("QC", "movingTime");
            if (strTmp == "")
            {
                strTmp = "1";
                ini.WriteIniFile("QC", "movingTime", strTmp);
            }

            strTmp = ini.ReadIniFile("QC", "sequence");
            if (strTmp == "")
            {
                strTmp = "1";
                ini.WriteIniFile("QC", "sequence", strTmp);
            }

            strTmp = ini.ReadIniFile("QC", "orgResultFile");
            if (strTmp == "")
            {
                strTmp = @"C:\";
                ini.WriteIniFile("QC", "orgResultFile", strTmp);
            }

            strTmp = ini.ReadIniFile("QC", "productNumber");
            if (strTmp == "")
            {
                strTmp = "SNET";
                ini.WriteIniFile("QC", "productNumber", strTmp);
            }
        }

        /// <summary>
        /// Reloads the 32 AXIS_n sections into the CAxis objects already in listAxis, then rebuilds
        /// the in-use list. listAxis must already hold at least 32 entries: it is indexed directly,
        /// so a shorter list throws ArgumentOutOfRangeException, and CDevice's constructor adds
        /// none. Axes are updated in place, so any other reference to a CAxis sees the new values.
        /// </summary>
        public void SetAxisConfigFromIni()
        {
            CIni ini = new CIni();
            CDevice device = CDevice.GetInstance();

            // nAxisList counts in-use axes and indexes AxisNumber; swId is the next software id to
            // hand out. Both restart at 0 on every call.
            int nAxisList = 0;
            int swId = 0;
            string strAxis = String.Empty;
            string strTmp = String.Empty;

            lock (device.listSwAxis) device.listSwAxis.Clear();     // read by CDrvAction on CBgWorker's thread

            // 32 equals the length of CDevice.AxisNumber (maxAxSnetEcat), so nAxisList cannot run
            // past that array even when every axis is in use.
            for (int i = 0; i < 32; i++)
            {
                strAxis = string.Format("AXIS_{0}", i);

                strTmp = ini.ReadIniFile(strAxis, "hw_id");
                // hw_id defaults to the loop index, so a fresh file maps AXIS_5 to hardware id 5.
                int nParam = i;
                if (strTmp == "")
                    ini.WriteIniFile(strAxis, "hw_id", nParam.ToString());
                else
                    nParam = Int32.Parse(strTmp);
                device.listAxis[i].nHwId = nParam;

                strTmp = ini.ReadIniFile(strAxis, "name");
                if (strTmp == "")
                {
                    strTmp = "ax_name";
                    ini.WriteIniFile(strAxis, "name", strTmp);
                }
                device.listAxis[i].strName = strTmp;

                strTmp = ini.ReadIniFile(strAxis, "velocity");
                // nParam is reused across keys, so it is reset to each key's own default before
                // the read; otherwise an empty entry would write the previous key's value.
                nParam = 1000;
                if (strTmp == "")
                    ini.WriteIniFile(strAxis, "velocity", nParam.ToString());
                else
                    nParam = Int32.Parse(strTmp);
                device.listAxis[i].nVel = nParam;

                strTmp = ini.ReadIniFile(strAxis, "jogVelocity");
                nParam = 5;
                if (strTmp == "")
                    ini.WriteIniFile(strAxis, "jogVelocity", nParam.ToString());
                else
                    nParam = Int32.Parse(strTmp);
                device.listAxis[i].nJogVelocity = nParam;

                strTmp = ini.ReadIniFile(strAxis, "JogVelFormJog");
                nParam = 5;
                if (strTmp == "")
                    ini.WriteIniFile(strAxis, "JogVelFormJog", nParam.ToString());
                else
                    nParam = Int32.Parse(strTmp);
                device.listAxis[i].nJogVelFormJog = nParam;

                strTmp = ini.ReadIniFile(strAxis, "accel");
                nParam = 100;
                if (strTmp == "")
                    ini.WriteIniFile(strAxis, "accel", nParam.ToString());
                else
                    nParam = Int32.Parse(strTmp);
                device.listAxis[i].nAccel = nParam;

                strTmp = ini.ReadIniFile(strAxis, "decel");
                // Decel and jerk use their own locals, but they follow the same read,
                // seed-or-parse pattern as nParam.
                int nDec = 100;
                if (strTmp == "")
                    ini.WriteIniFile(strAxis, "decel", nDec.ToString());
                else
                    nDec = Int32.Parse(strTmp);
                device.listAxis[i].nDecel = nDec;

                strTmp = ini.ReadIniFile(strAxis, "jerk");
                int nJerk = 66;
                if (strTmp == "")
                    ini.WriteIniFile(strAxis, "jerk", nJerk.ToString());
                else
                    nJerk = Int32.Parse(strTmp);
                device.listAxis[i].nJerk = nJerk;

                strTmp = ini.ReadIniFile(strAxis, "pos0");
                nParam = 0;
                if (strTmp == "")
                    ini.WriteIniFile(strAxis, "pos0", nParam.ToString());
                else
                    nParam = Int32.Parse(strTmp);
                device.listAxis[i].nPos0 = nParam;

                strTmp = ini.ReadIniFile(strAxis, "pos1");
                nParam = 100;
                if (strTmp == "")
                    ini.WriteIniFile(strAxis, "pos1", nParam.ToString());
                else
                    nParam = Int32.Parse(strTmp);
                device.listAxis[i].nPos1 = nParam;

                // Only a value of exactly 1 marks the axis as used. With 0, 2 or any other number,
                // nUse still stores that number, but the axis stays out of listSwAxis and
                // AxisNumber and gets no new software id.
                strTmp = ini.ReadIniFile(strAxis, "use");
                int nUse = 0;
                if (strTmp == "")
                    ini.WriteIniFile(strAxis, "use", nUse.ToString());
                else
                    nUse = Int32.Parse(strTmp);
                device.listAxis[i].nUse = nUse;

                // Used axes get software ids in index order. Example: use=1 on AXIS_0, AXIS_3 and
                // AXIS_5 gives them nSwId 0, 1 and 2, listSwAxis holds those three axes in that
                // order, and AxisNumber[0..2] becomes 0, 3, 5. Axes not in use keep whatever nSwId
                // they had before.
                if (nUse == 1)
                {
                    device.listAxis[i].nSwId = swId;
                    swId++;
                }

                if (nUse == 1)
                {
                    lock (device.listSwAxis) device.listSwAxis.Add(device.listAxis[i]);
                    // Slots past the in-use count are not rewritten, so they keep earlier values.
                    // On first load that is -1 from the CDevice constructor.
                    device.AxisNumber[nAxisList++] = i;
                }

            }
        }

    }
}
