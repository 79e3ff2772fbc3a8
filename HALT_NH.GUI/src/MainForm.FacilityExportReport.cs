/*
 * Handles three actions from the Data and Reports menus: re-registering the facility, exporting
 * the local database as a zip file, and opening the report viewer. The export copies HALT.mdb from
 * the startup folder into a temp folder. It then calls Factory.DeleteAllTraductions and
 * ATCCode.DeleteAll on the copy's path, never on the source path, zips the copy and removes the
 * temp folder. Registration reuses LTCF_LTCFRegistered from the start-up code, which replaces
 * NursingHome and PointPrevalenceStudy. Closing the report viewer clears the report field.
 */
using System;
using System.Windows.Forms;
using System.IO;
using HALT.GUI;
using HALT.BO;
using Ionic.Zip;
using HALT.ReportingTool.GUI;
using HALT.ReportingTool.BO;
using HALT.TraductionModule.BO;


namespace HALT_NH.GUI
{
    partial class MainForm
    {
        /// <summary>
        /// Any open resident or institutional form is closed before the registration form appears.
        /// The registration form is shown modeless here, while the failed-login path in the
        /// start-up code shows it with ShowDialog.
        /// </summary>
        private void modifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (resident != null)
            {
                resident.Close();
            }

            if (institutional != null)
            {
                institutional.Close();
            }

            LTCFID ltcfid = new LTCFID(this.applicationUser);

            // On registration, LTCF_LTCFRegistered swaps in the new facility and study, re-enables
            // the data and report menus, and closes this form.
            ltcfid.LTCFRegistered +=new LTCFID.LTCFEventHandler(LTCF_LTCFRegistered);
            ltcfid.StartPosition = FormStartPosition.CenterScreen;
            ltcfid.WindowState = FormWindowState.Normal;
            ltcfid.Show();
        }

        private void ExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no facility loaded there is no LTCF id or name to build the export file name
            // from, so the handler does nothing.
            if (NursingHome == null) return;
            string pathSource = System.Windows.Forms.Application.StartupPath + @"\HALT.mdb";
            string pathCopy;
            string pathTemporary = System.Windows.Forms.Application.StartupPath + @"\temp\HALT.mdb";

            // Cancelling returns before the try block, so no temp folder is created and the
            // finally cleanup is not needed.
            if (folderBrowserDialog_arch.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Example: folder C:\out, LTCFID "12" and Name "Home" give
            // C:\out\12.Home.HALTDatabaseExport.zip.
            pathCopy = folderBrowserDialog_arch.SelectedPath + @"\" + NursingHome.LTCFID + "." + NursingHome.Name + ".HALTDatabaseExport.zip";

            try
            {
            if (folderBrowserDialog_arch.SelectedPath != "")
            {
                if (!File.Exists(pathCopy))
                {
                    System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + @"\temp");

                    // File.Copy is called without overwrite, so it throws if a copy is already in
                    // the temp folder. The finally block deletes that folder on every exit from
                    // the try, including after an exception.
                    File.Copy(pathSource, pathTemporary);
                    Factory.DeleteAllTraductions(pathTemporary);
                    ATCCode.DeleteAll(pathTemporary);

                    // AddFile with "Export" as the directory puts the database inside an Export
                    // folder in the archive rather than at its root.
                    using (ZipFile zip = new ZipFile())
                    {
                        // add this file to the zip
                        zip.AddFile(pathTemporary, "Export");

                        // Within the zip file, place the acxcess database in the "Export" directory.
                        zip.Save(pathCopy);
                    }

                    System.Windows.Forms.MessageBox.Show("Database compressed, file name is : " + pathCopy, "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Deleting here and again in finally does no harm, because finally checks
                    // Directory.Exists first.
                    System.IO.Directory.Delete(System.Windows.Forms.Application.StartupPath + @"\temp", true);
                }
                else
                {
                    DialogResult result;
                    // Only Yes replaces the existing archive. No and Cancel both leave it
                    // untouched and export nothing.
                    result = MessageBox.Show("File already exist, file name is : " + pathCopy + "\n Do you want to erase this file ?", "Export",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // The old zip is deleted before the new one is built, so a failure after
                        // this line leaves no archive at that path.
                        File.Delete(pathCopy);
                        System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + @"\temp");

                        File.Copy(pathSource, pathTemporary);

                        Factory.DeleteAllTraductions(pathTemporary);
                        ATCCode.DeleteAll(pathTemporary);

                        using (ZipFile zip = new ZipFile())
                        {
                            // add this file to the zip
                            zip.AddFile(pathTemporary, "Export");

                            // Within the zip file, place the acxcess database in the "Export" directory.
                            zip.Save(pathCopy);
                        }

                        System.Windows.Forms.MessageBox.Show("Operation succeeded, compressed database file name is : " + pathCopy, "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        System.IO.Directory.Delete(System.Windows.Forms.Application.StartupPath + @"\temp", true);
                    }
                }
            }
            }
            catch (Exception ex)
            {
                // Any failure while copying, clearing the copy or zipping ends the export with a
                // message box.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + @"\temp"))
                {
                    System.IO.Directory.Delete(System.Windows.Forms.Application.StartupPath + @"\temp", true);
                }
            }
        }

        /// <summary>
        /// The viewer is shown before Intitialise reads NursingHome.LTCFID and
        /// PointPrevalenceStudy.PPSStudyDate. If no facility is loaded, the NullReferenceException
        /// is reported by the catch below.
        /// </summary>
        private void viewReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            report = ReportViewer.getInstance();
            try
            {
                report.MdiParent = this;
                report.StartPosition = FormStartPosition.CenterScreen;
                report.WindowState = FormWindowState.Normal;
                report.ReportViewerClose += new ReportViewer.ReportViewerEventHandler(report_ReportViewerClose);
                report.Show();
                report.Intitialise(NursingHome.LTCFID, PointPrevalenceStudy.PPSStudyDate);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clearing the field lets the next click fetch the viewer again through getInstance.
        /// </summary>
        private void report_ReportViewerClose(object sender, EventArgs e)
        {
            report = null;
        }
    }
}
