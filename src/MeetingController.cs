/*
 * Loads every meeting from the data access layer into a MeetingVM and either shows it, streams it
 * as a downloadable spreadsheet, or deletes one meeting before showing it. Each action creates its
 * own DataAccessLayer, copies the rows into a list, and disposes the layer before building output.
 * The two export actions render the list as an HTML table and write it straight to the response
 * with an Excel content type and an attachment header.
 */
using WebGridNew1.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.IO;
using System.Web.UI.WebControls;
using System.Web.Helpers;
using System.Web.Mvc;

namespace WebGridNew1.Controllers
{
    public class MeetingController : Controller
    {
        public ActionResult Index()
        {
            DataAccessLayer dal = new DataAccessLayer();
            MeetingVM mastervm = new MeetingVM();
            mastervm.MeetingsObj = new List<Meeting>();
            mastervm.MeetingsObj = dal.MeetingMaster.ToList();
            dal.Dispose();
            return View(mastervm);
        }

        [HttpPost]
        public ActionResult Export()
        {
            DataAccessLayer dal = new DataAccessLayer();
            MeetingVM mastervm = new MeetingVM();
            mastervm.MeetingsObj = new List<Meeting>();
            mastervm.MeetingsObj = dal.MeetingMaster.ToList();
            dal.Dispose();
            // Paging is off so the whole list lands in one table; with paging on, only the first
            // page of rows would be exported.
            var grid = new WebGrid(source: mastervm.MeetingsObj, canPage: false, canSort: false);
            var html = grid.GetHtml(
            displayHeader: true,
            columns: grid.Columns
                (
                    grid.Column(columnName: "MeetingID", header: "Meeting ID", canSort: true),
                    grid.Column(columnName: "MeetingName", header: "Name of Meeting", canSort: true),
                    grid.Column(columnName: "Format", header: "Name of Fomat", canSort: true),
                    grid.Column(columnName: "Location", header: "Location at", canSort: true)
                )
            ).ToHtmlString();
            Response.ClearContent();
            // The attachment header makes the browser save the HTML table as a file named
            // MeetingDetails.xls rather than display it.
            Response.AddHeader("content-disposition", "attachment; filename=MeetingDetails.xls");
            Response.ContentType = "application/excel";
            Response.Write(html);
            // Ending the response here keeps anything else from being appended to the downloaded
            // file.
            Response.End();
            return View(mastervm);
        }

        [HttpPost]
        public ActionResult ExportHeade()
        {
            DataAccessLayer dal = new DataAccessLayer();
            MeetingVM mastervm = new MeetingVM();
            mastervm.MeetingsObj = new List<Meeting>();
            mastervm.MeetingsObj = dal.MeetingMaster.ToList();
            dal.Dispose();
            var grid = new GridView();
            grid.DataSource = mastervm.MeetingsObj;
            // Without this, an empty meeting list yields no header row and the styling of
            // HeaderRow below would have nothing to work on.
            grid.ShowHeaderWhenEmpty = true;
            grid.DataBind();
            Response.AddHeader(
               "content-disposition",
               string.Format("attachment; filename={0}", "Meeting.xls"));
            Response.ContentType = "application/ms-excel";

            StringWriter sw = new StringWriter();
            HtmlTextWriter htw = new HtmlTextWriter(sw);

            grid.HeaderRow.Style.Add("background-color", "#FFFFFF");
            for (int i = 0; i < grid.HeaderRow.Cells.Count; i++)
            {
                grid.HeaderRow.Cells[i].Style.Add("background-color", "#507CD1");
            }

            int j = 1;
            //This loop is used to apply style to cells based on particular row 
            foreach (GridViewRow gvrow in grid.Rows)
            {

                gvrow.BackColor = System.Drawing.Color.White;
                if (j <= grid.Rows.Count)
                {
                    // j counts rows from 1, so rows 1, 3, 5 (indexes 0, 2, 4) get the light blue
                    // shade and rows 2, 4 stay white.
                    if (j % 2 != 0)
                    {
                        for (int k = 0; k < gvrow.Cells.Count; k++)
                        {
                            gvrow.Cells[k].Style.Add("background-color", "#EFF3FB");
                        }
                    }
                }
                j++;
            }
            grid.RenderControl(htw);

            //  render the htmlwriter into the response
            Response.Write(sw.ToString());
            Response.End();

            return View(mastervm);
        }

        [HttpPost]
        public ActionResult DeleteMeeting(Meeting objMeeting)
        {
            MeetingVM mastervm = new MeetingVM();
            DataAccessLayer dal = new DataAccessLayer();
            // Every row whose MeetingId matches is marked for removal; if none match, SaveChanges
            // has nothing to write.
            dal.MeetingMaster.RemoveRange(dal.MeetingMaster.Where(c => c.MeetingId == objMeeting.MeetingId)); //Delete a single row.
            dal.SaveChanges();
            // The list is read again after saving so the view shows the meetings without the
            // deleted one.
            mastervm.MeetingsObj = dal.MeetingMaster.ToList();
            dal.Dispose();
            return View(mastervm);
        }
    }
}
