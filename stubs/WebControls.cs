// Stand-in for the GeneXus runtime (GxClasses): the HTML writers of a page, its form and its grid.
// The GeneXus client scripts cannot be had: a button or image with an event puts it into _EventName and submits
// the form, a changed grid cell sets its row's nIsMod_ field and a row's check box sets its nRcdDeleted_ field.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using GeneXus.Application;

namespace GeneXus.WebControls
{
   public static class GxWebStd
   {
      static string Attr( string s ) => HttpUtility.HtmlAttributeEncode(s ?? "");

      public static void gx_html_headers( GxContext context, int type, string charset, string lang, NameValueCollection meta, NameValueCollection metaequiv )
      {
         context.WriteHtmlTextNl("<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\">");
         foreach ( string name in meta )
            context.WriteHtmlTextNl("<meta name=\"" + Attr(name) + "\" content=\"" + Attr(meta[ name]) + "\">");
         foreach ( string name in metaequiv )
            context.WriteHtmlTextNl("<meta http-equiv=\"" + Attr(name) + "\" content=\"" + Attr(metaequiv[ name]) + "\">");
         context.WriteHtmlTextNl("<script>function gxEvt(e){var f=document.forms.MAINFORM;f._EventName.value=e;f.submit()}"
            + "function gxRowSet(c,p,v){var s=c.name.substring(c.name.lastIndexOf('_'));var h=c.form.querySelector('[name^='+p+'][name$=\"'+s+'\"]');if(h)h.value=v}</script>");
      }

      public static void set_html_headers( GxContext context, int type, string charset, string lang ) => context.HttpContext.Response.AddHeader("Cache-Control", "no-store");

      public static void gx_hidden_field( GxContext context, string name, string value ) => context.WriteHtmlTextNl(Hidden(name, value));

      static string Hidden( string name, string value ) => "<input type=\"hidden\" name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\" value=\"" + Attr(value) + "\">";

      static string Edit( string name, string value, int enabled, string events ) => "<input type=\"text\" name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\" value=\"" + Attr(value) + "\""
         + (enabled == 0 ? " class=\"ReadonlyAttribute\" readonly" : " class=\"Attribute\"" + events) + ">";

      public static void gx_single_line_edit( GxContext context, string name, string value, int enabled ) => context.WriteHtmlText(Edit(name, value, enabled, ""));

      public static void gx_html_textarea( GxContext context, string name, string value, int enabled ) => context.WriteHtmlText("<textarea name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\" rows=\"4\" cols=\"60\""
         + (enabled == 0 ? " class=\"ReadonlyAttribute\" readonly" : " class=\"Attribute\"") + ">" + HttpUtility.HtmlEncode(value) + "</textarea>");

      public static void gx_label_ctrl( GxContext context, string name, string caption, string cls ) => context.WriteHtmlText("<span id=\"" + Attr(name) + "\" class=\"" + cls + "\">" + HttpUtility.HtmlEncode(caption) + "</span>");

      static string Click( string evt, int enabled ) => enabled == 0 ? " disabled" : evt.Length == 0 ? "" : " onclick=\"gxEvt('" + evt + "')\"";

      public static void gx_button_ctrl( GxContext context, string name, string caption, string evt, int enabled, int visible )
      {
         if ( visible != 0 )
            context.WriteHtmlText("<input type=\"button\" name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\" value=\"" + Attr(caption) + "\" class=\"BtnEnter\"" + Click(evt, enabled) + ">");
      }

      public static void gx_bitmap( GxContext context, string name, string image, string tooltip, string evt, int enabled, int visible )
      {
         if ( visible != 0 )
            context.WriteHtmlText("<img id=\"" + Attr(name) + "\" src=\"" + Attr(image) + "\" alt=\"" + Attr(tooltip) + "\" title=\"" + Attr(tooltip) + "\" class=\"ImageHandCenter\""
               + (enabled == 0 ? " aria-disabled=\"true\" style=\"opacity:.4\"" : evt.Length == 0 ? "" : " style=\"cursor:pointer\"" + Click(evt, 1)) + ">");
      }

      public static void gx_msg_list( GxContext context )
      {
         context.WriteHtmlText("<div id=\"gxErrorViewer\" class=\"ErrorViewer\">");
         foreach ( var item in context.GX_msglist.Items )
            context.WriteHtmlText("<div class=\"" + ((int)item[ "type"] == 1 ? "ErrorViewerBullet" : "WarningViewerBullet") + "\">" + HttpUtility.HtmlEncode((string)item[ "text"]) + "</div>");
         context.WriteHtmlTextNl("</div>");
      }

      public static void gx_grid( GxContext context, GXWebGrid grid )
      {
         var html = new StringBuilder("<table id=\"" + Attr(grid.Properties[ "GridName"] as string) + "\" class=\"" + Attr(grid.Properties[ "Class"] as string) + "\"><tr>");
         foreach ( GXWebColumn column in grid.Columns )
            html.Append("<th>" + HttpUtility.HtmlEncode(column.Properties[ "Title"] as string) + "</th>");
         html.Append("<th>Eliminar</th></tr>\n");
         foreach ( GXWebRow row in grid.Rows )
         {
            html.Append("<tr>");
            int enabled = 0;
            foreach ( var cell in row.Cells )
            {
               enabled |= cell.Enabled;
               html.Append("<td>" + Edit(cell.Name, cell.Value, cell.Enabled, " onchange=\"gxRowSet(this,'nIsMod_',1)\"") + Hidden(cell.Name + "Enabled", cell.Enabled.ToString()) + "</td>");
            }
            html.Append("<td><input type=\"checkbox\" name=\"GXDELETE_" + row.Cells[ 0].Name + "\""
               + (enabled == 0 ? " disabled" : " onchange=\"gxRowSet(this,'nRcdDeleted_',this.checked?1:0);gxRowSet(this,'nIsMod_',1)\"") + "></td></tr>\n");
         }
         context.WriteHtmlTextNl(html.Append("</table>").ToString());
      }
   }

   public class GxStringCollection : List<string>
   {
      public string Item( int index ) => this[ index - 1];
   }

   public class GXWebForm
   {
      public NameValueCollection Meta = new NameValueCollection();
      public NameValueCollection Metaequiv = new NameValueCollection();
      public GxStringCollection Jscriptsrc = new GxStringCollection();
      public string Caption = "";
      public string Headerrawhtml = "";
      public string Background = "";
      public string Internalname = "";
      public int Backcolor;
   }

   public class GXWebColumn
   {
      public Dictionary<string, object> Properties = new Dictionary<string, object>();

      public void AddObjectProperty( string name, object value ) => Properties[ name] = value;
   }

   public class GXWebRow
   {
      public class Cell { public string Name; public string Value; public int Enabled; }

      public List<Cell> Cells = new List<Cell>();

      public void AddColumnProperties( string name, string value, int enabled ) => Cells.Add(new Cell { Name = name, Value = value, Enabled = enabled });
   }

   public class GXWebGrid : GXWebColumn
   {
      public List<GXWebColumn> Columns = new List<GXWebColumn>();
      public List<GXWebRow> Rows = new List<GXWebRow>();

      public GXWebGrid( GxContext context ) { }

      public void AddColumnProperties( GXWebColumn column ) => Columns.Add(column);

      public void AddRow( GXWebRow row ) => Rows.Add(row);

      public object ToJson( ) => new Dictionary<string, object> {
         {"Properties", Properties},
         {"Columns", Columns.ConvertAll(column => column.Properties)},
         {"Rows", Rows.ConvertAll(row => row.Cells)},
      };

      public string ToJavascriptSource( ) => new JavaScriptSerializer().Serialize(ToJson());
   }
}
