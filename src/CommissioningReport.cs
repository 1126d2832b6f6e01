/*
 * Collects commissioning report data and writes it out as a JSON file. Run stores the system
 * details and stops if no configuration is loaded. Otherwise it shows a wizard form that is given
 * this report object. The add, clear and update methods fill the info, item, device, attachment
 * and notes collections. GenerateJSONFile reads those collections by position, builds the JSON
 * text by string concatenation and writes it to the given path. It returns false if the write
 * fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// One checklist requirement. Its index is the key updateReportItem matches on. A new item
    /// starts unacknowledged, with an empty comment and attachment.
    /// </summary>
    public class CommissioningReportItem
    {
        public int      index;
        public string   requirement;
        public bool     acknowledged;
        public string   comment;
        public string   attachment;

        public CommissioningReportItem(int index, string requirement)
        {
            this.index = index;
            this.requirement = requirement;
            this.acknowledged = false;
            this.attachment = "";
            this.comment = "";
        }
    }

    public class CommissioningReport
    {
        /// <summary>
        /// GenerateJSONFile reads this list by position 0 to 7: system name, manufacturer, model,
        /// build number, destination, inspector, inspection date and config tool version. Fewer
        /// than eight entries makes it throw.
        /// </summary>
        private readonly List<CommissioningReportInfo>   info = new List<CommissioningReportInfo>();
        private readonly List<CommissioningReportItem>   items = new List<CommissioningReportItem>();
        /// <summary>
        /// Each device is a string list read by position 0 to 7: type, version, dipswitch,
        /// configured name, serial number, hardware revision, address and note. A shorter list
        /// throws when the JSON is built.
        /// </summary>
        private readonly List<List<string>>              devices = new List<List<string>>();
        private readonly List<string>                    attachments = new List<string>();
        /// <summary>
        /// Stays null until addNotes is called. A null value concatenates as an empty string, so
        /// the JSON then gets an empty additional_info value.
        /// </summary>
        private string                                   notes;

        public string           localFolder;
        public string           configName;
        public string           manufacturer;
        public string           model;
        public string           buildNumber;
        public string           destination;
        public ListView         lvFirmware;
        public byte             []configBytes;

        public bool Run(IWin32Window owner,
            string localFolder,
            string configName,
            string manufacturer,
            string model,
            string buildNumber,
            string destination,
            ListView lvFirmware,
            byte[] configBytes)
        {
            // The fields are assigned before the check, so they keep the new values even when Run
            // returns false.
            this.configName = configName;
            this.localFolder = localFolder;
            this.manufacturer = manufacturer;
            this.model = model;
            this.buildNumber = buildNumber;
            this.destination = destination;
            this.lvFirmware = lvFirmware;
            this.configBytes = configBytes;
            // A zero accessList on z.New.usCclUnit, or a null or empty configBytes, shows the
            // warning and returns false before any form is created.
            if (z.New.usCclUnit.accessList == 0 || configBytes == null || configBytes.Length == 0)
            {
                MessageBox.Show("Configuration file not found.\n\nRead config from the network, or load a configuration file before running the commissioning report.", "Configuration file not found",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The using block disposes the form after ShowDialog returns, whether the result was
            // OK or not.
            using (frmCommissioningWizardX frm = new frmCommissioningWizardX(this))
            {
                // Called before ShowDialog, while the form is not yet visible.
                frm.PopulateFirmwareList();

                // Run returns true only when the dialog closes with OK. Any other result, such as
                // Cancel, returns false.
                if (frm.ShowDialog(owner) != DialogResult.OK)
                    return false;
            }
            return true;
        }

        public void clearReportInfo()
        {
            info.Clear();
        }

        public void addReportInfo(string title, string value)
        {
            info.Add(new CommissioningReportInfo(title, value));
        }

        public void clearReportItems()
        {
            items.Clear();
        }

        public void addReportItem(int index, string requirement)
        {
            items.Add(new CommissioningReportItem(index, requirement));
        }

        /// <summary>
        /// Updates every item whose index matches, so duplicate indexes are all changed. An index
        /// with no match changes nothing.
        /// </summary>
        public void updateReportItem(int index, bool acknowledged, string comment)
        {
            foreach (var item in items)
            {
                if (item.index == index)
                {
                    item.acknowledged = acknowledged;
                    item.comment = comment;
                }
            }
        }

        /// <summary>
        /// The full path is stored, but only its file name goes into the JSON.
        /// </summary>
        public void addAttachment(string path)
        {
            attachments.Add(path);
        }

        public void clearAttachments()
        {
            attachments.Clear();
        }

        /// <summary>
        /// The caller's list object is stored itself, so later changes the caller makes to it show
        /// up in the report.
        /// </summary>
        public void addDeviceInfo(List<string> device)
        {
           
            devices.Add(device);
        }

        public void clearDeviceInfos()
        {
            devices.Clear();
        }

        public void addNotes(string notes)
        {
            // Replaces any earlier notes rather than appending to them.
            this.notes = notes;
        }

        public bool GenerateJSONFile(string filePath)
        {
            string reportString = null;
            int i;

            // json version
            reportString = "{\n";
            reportString += "    \"json_format\": \"1\",\n";
            // system info
            reportString += "    \"general_system_information\": {\n";
            // These reads sit outside the try block below, so a short info list throws to the
            // caller instead of returning false.
            reportString += "        \"system_name\": \"" + info[0].value + "\",\n";
            reportString += "        \"manufacturer\": \"" + info[1].value + "\",\n";
            reportString += "        \"model\": \"" + info[2].value  + "\",\n";
            reportString += "        \"build_number\": \"" + info[3].value + "\",\n";
            reportString += "        \"destination\": \"" + info[4].value + "\",\n";
            reportString += "        \"inspected_by\": \"" + info[5].value + "\",\n";
            reportString += "        \"inspected_on\": \"" + info[6].value + "\",\n";
            reportString += "        \"config_tool_version\": \"" + info[7].value + "\"\n";
            reportString += "    },\n";
            // question and answer
            if (items.Count == 0)
                reportString += "    \"questions\": [],\n";
            else
            {
                // An empty list is written as [] on one line. Otherwise each item becomes one
                // object, and a comma follows every object except the last.
                reportString += "    \"questions\": [\n";
                for (i = 0; i < items.Count; ++i)
                {
                    reportString += "    {\n";
                    reportString += "        \"question_text\": \"" + items[i].requirement + "\",\n";
                    // Both branches write the same comment field; only the answer text changes,
                    // "Yes" when acknowledged and "No" otherwise.
                    if (items[i].acknowledged)
                    {
                        reportString += "        \"answer\": \"Yes\",\n";
                        reportString += "        \"comment\": \"" + items[i].comment + "\"\n";
                    }
                    else
                    {
                        reportString += "        \"answer\": \"No\",\n";
                        reportString += "        \"comment\": \"" + items[i].comment + "\"\n";
                    }
                    // 最后一项 "}" 后面不加 ","
                    if (i == items.Count -1)
                        reportString += "    }\n"; 
                    else
                        reportString += "    },\n"; 
                }
                // The array closes with a trailing comma because more keys follow it.
                reportString += "    ],\n";
            }
            // device_infos
            if (devices.Count == 0)
                reportString += "    \"device_infos\": [],\n";
            else
            {
                // Built like the questions array: one object per device, with a comma after every
                // object except the last.
                reportString += "    \"device_infos\": [\n";
                for (i = 0; i < devices.Count; ++i)
                {
                    reportString += "    {\n";
                    reportString += "        \"type\": \"" + devices[i][0] + "\",\n";
                    reportString += "        \"version\": \"" + devices[i][1] + "\",\n";
                    reportString += "        \"dipswitch\": \"" + devices[i][2] + "\",\n";
                    reportString += "        \"configured_name\": \"" + devices[i][3] + "\",\n";
                    reportString += "        \"serial_number\": \"" + devices[i][4] + "\",\n";
                    reportString += "        \"hardware_revision\": \"" + devices[i][5] + "\",\n";
                    reportString += "        \"address\": \"" + devices[i][6] + "\",\n";
                    reportString += "        \"note\": \"" + devices[i][7] + "\"\n";
                    // 最后一项 "}" 后面不加 ","
                    if (i == devices.Count -1)
                        reportString += "    }\n"; 
                    else
                        reportString += "    },\n"; 
                }
                reportString += "    ],\n";
            }

            // additional info
            reportString += "    \"additional_info\": \"" + notes + "\",\n";

            // attached files
            if (attachments.Count == 0)
                reportString += "    \"attached_files\": []\n";
            else
            {
                // attached_files is the last key, so neither form of this array is followed by a
                // comma.
                reportString += "    \"attached_files\": [\n";
                for (i = 0; i < attachments.Count; ++i)
                {
                    // Path.GetFileName drops the folder part, so "logs\a.txt" is written as
                    // "a.txt".
                    reportString += "        \"" + Path.GetFileName(attachments[i]) + "\"";
                    // With three attachments, the first two names end with ",\n" and the third
                    // ends with just "\n".
                    if (i == attachments.Count - 1)
                        reportString += "\n";
                    else
                        reportString += ",\n";
                }
                reportString += "    ]\n";
            }
            reportString += "}\n";
            // File.WriteAllText replaces any existing file at the path. Any exception it throws,
            // such as a bad path or denied access, turns into a false return, and the exception
            // detail is dropped.
            try
            {
                File.WriteAllText(filePath, reportString);
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }
    }
}
