/*
 * xUnit facts that first reset the database with Db.Reset and then drive the running page through
 * Page posts, checking both the HTML or fields that come back and the rows stored. All of them
 * share one database, and xUnit runs the tests of one class one after another by default, which
 * that sharing relies on. Most saves take two Enter posts: the first only validates and asks for
 * confirmation, and the second stores. Keys are written "E,I" throughout, matching Db.Reset and
 * Key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using Xunit;

/* Each test drives the running program (start.sh) over HTTP, as a browser and the GeneXus client would. */
public class RechazosDGIEETests
{
   const string Glosa1 = "RECHAZOSDGIEELINMOTIVO_GLOSA_0001";
   /// <summary>
   /// The header fields of a new rejection with key 1,5, as name/value pairs ready for Post.
   /// </summary>
   static readonly string[] Header = { "EMPRESAID", "1", "RECHAZOSDGIEEID", "5", "RECHAZOSDGIEERUTEMISOR", "210000000011", "RECHAZOSDGIEERUTRECEPTOR", "210000000022",
      "RECHAZOSDGIEECANTCFEANULADOS", "2", "RECHAZOSDGIEEIDCOMUNICACION", "777", "RECHAZOSDGIEEXML", "<CFE/>", "RECHAZOSDGIEEXMLPROCESADO", "1" };

   /// <summary>
   /// Flattens pair arrays in order, so a later part overrides an earlier one with the same name.
   /// </summary>
   static string[] With( params string[][] parts ) => parts.SelectMany(part => part).ToArray();

   /// <summary>
   /// Reads the key back in the "E,I" form that Db.Reset takes, for example "1,6".
   /// </summary>
   static string Key( Page page ) => page[ "EMPRESAID"] + "," + page[ "RECHAZOSDGIEEID"];

   [Fact]
   public void PageOpensInInsertModeWithItsControls( )
   {
      Db.Reset();
      Page page = Page.Open();
      Assert.Contains("<title>Rechazos DGIEE</title>", page.Html);
      foreach ( string label in new[] { "Empresa Id", "Rechazos DGIEEId", "Rechazos DGIEERUTEmisor", "Rechazos DGIEERUTReceptor", "Rechazos DGIEECant CFEAnulados",
         "Rechazos DGIEEId Comunicacion", "Rechazos DGIEEXML", "Rechazos DGIEEXMLProcesado", "Rechazos DGIEEExterno" } )
         Assert.Contains("\">" + label + "</span>", page.Html);
      foreach ( string title in new[] { "Id", "Tipo CFE", "Serie", "Nro CFE", "Fecha CFE", "Motivo_Cod", "Motivo_Glosa" } )
         Assert.Contains("<th>Rechazos DGIEELin " + title + "</th>", page.Html);
      // A fresh page is in insert mode with five empty grid rows, 0001 to 0005.
      Assert.Equal("INS", page[ "Mode"]);
      Assert.Equal("5", page[ "nRC_Gridrechazosdgiee_level1"]);
      Assert.Equal("", page[ "RECHAZOSDGIEELINSERIE_0005"]);
      // Each toolbar and form button must call gxEvt with its event name, such as 'EENTER.'.
      foreach ( string[] control in new[] { new[] { "BTN_FIRST", "EFIRST." }, new[] { "BTN_PREVIOUS", "EPREVIOUS." }, new[] { "BTN_NEXT", "ENEXT." }, new[] { "BTN_LAST", "ELAST." },
         new[] { "BTN_ENTER2", "EENTER." }, new[] { "BTN_CANCEL2", "ECANCEL." }, new[] { "BTN_ENTER", "EENTER." }, new[] { "BTN_CANCEL", "ECANCEL." } } )
         Assert.Matches("id=\"" + control[ 0] + "\"[^>]*onclick=\"gxEvt\\('" + Regex.Escape(control[ 1]) + "'\\)\"", page.Html);
      Assert.Matches("id=\"BTN_SELECT\"[^>]*>", page.Html);
      // Delete is disabled in insert mode; BTN_DELETE2 is an image, so its disabled state shows as
      // aria-disabled.
      Assert.Matches("id=\"BTN_DELETE\" value=\"Eliminar\"[^>]* disabled>", page.Html);
      Assert.Matches("id=\"BTN_DELETE2\"[^>]*aria-disabled=\"true\"", page.Html);
   }

   [Fact]
   public void InsertAsksToConfirmThenStoresTheHeaderAndItsLines( )
   {
      Db.Reset();
      // The first Enter only validates: it returns the confirmation message and echoes the typed
      // lines, and stores nothing, as the next checks show.
      Page asked = Page.Open().Post("EENTER.", With(Header, Page.Line(1, "1", "101", "A", "1234", "15/03/24", "E01", "Firma invalida"), Page.Line(2, "2", "111", "B", "99", "16/03/24", "E02", "RUT erroneo")));
      Assert.Equal("Confirme los datos", asked.Messages);
      Assert.Equal("RUT erroneo", asked[ "RECHAZOSDGIEELINMOTIVO_GLOSA_0002"]);
      Assert.Equal("", Db.Query("SELECT * FROM RechazosDGIEE"));
      // Enter on the returned page confirms. After adding, the form goes back to an empty key (0)
      // and blank lines.
      Page added = asked.Post("EENTER.");
      Assert.Equal("Los datos han sido agregados", added.Messages);
      Assert.Equal("0", added[ "EMPRESAID"]);
      Assert.Equal("", added[ Glosa1]);
      Assert.Equal("1|5|210000000011|210000000022|2|777|<CFE/>|1|0", Db.Query("SELECT * FROM RechazosDGIEE"));
      // The date typed as 15/03/24 is stored as 2024-03-15.
      Assert.Equal("1|5|1|101|A|1234|2024-03-15|E01|Firma invalida\n1|5|2|111|B|99|2024-03-16|E02|RUT erroneo", Db.Query("SELECT * FROM RechazosDGIEECFE ORDER BY 3"));
   }

   [Fact]
   public void InsertErrorsStoreNothing( )
   {
      // Rejection 1,6 is seeded so that a duplicate header key can be hit.
      Db.Reset("1,6");
      // Confirms only when the first Enter passes validation. This catches errors found either
      // while validating or while storing.
      string Attempt( params string[][] parts )
      {
         Page page = Page.Open().Post("EENTER.", With(parts));
         return page.Messages == "Confirme los datos" ? page.Post("EENTER.").Messages : page.Messages;
      }
      string[] line = Page.Line(1, "1", "101", "A", "1234", "15/03/24", "E01", "uno");
      // Company 9 is removed by Db.Reset.
      Assert.Equal("No existe 'Empresa'.", Attempt(Header, new[] { "EMPRESAID", "9" }, line));
      Assert.Equal("Fecha inválida en Rechazos DGIEELin Fecha CFE", Attempt(Header, line, new[] { "RECHAZOSDGIEELINFECHACFE_0001", "31/02/24" }));
      Assert.Equal("Número inválido", Attempt(Header, line, new[] { "RECHAZOSDGIEELINNROCFE_0001", "12345678" }));
      Assert.Equal("Registro duplicado", Attempt(Header, new[] { "RECHAZOSDGIEEID", "6" }, line));
      // Two lines with the same Id 1 in one header collide on the line key.
      Assert.Equal("Registro duplicado", Attempt(Header, line, Page.Line(2, "1", "111", "B", "9", "", "E02", "dos")));
      // None of the attempts left anything behind, not even the header of the attempt whose second
      // line failed.
      Assert.Equal("1|6", Db.Query("SELECT EmpresaId, RechazosDGIEEId FROM RechazosDGIEE"));
      Assert.Equal("", Db.Lines("1,5"));
   }

   [Fact]
   public void StoredRejectionOpensByUrlModeAndByKey( )
   {
      Db.Reset("1,5");
      // The query string is read positionally as mode, company and rejection.
      Page shown = Page.Open("?DSP,1,5");
      Assert.Equal("11", shown[ "RECHAZOSDGIEERUTEMISOR"]);
      Assert.Equal("dos", shown[ "RECHAZOSDGIEELINMOTIVO_GLOSA_0002"]);
      // Display mode shows only the two stored lines; update mode (below) shows 7 rows, room for
      // new lines after the two stored.
      Assert.Equal("2", shown[ "nRC_Gridrechazosdgiee_level1"]);
      Assert.True(shown.ReadOnly("RECHAZOSDGIEERUTEMISOR") && shown.ReadOnly("RECHAZOSDGIEELINMOTIVO_GLOSA_0002"));
      Assert.Matches("id=\"BTN_ENTER\"[^>]* disabled>", shown.Html);
      Page editable = Page.Open("?UPD,1,5");
      Assert.False(editable.ReadOnly("RECHAZOSDGIEERUTEMISOR") || editable.ReadOnly("RECHAZOSDGIEELINMOTIVO_GLOSA_0002"));
      Assert.True(editable.ReadOnly("RECHAZOSDGIEELINID_0002"));
      Assert.Equal("7", editable[ "nRC_Gridrechazosdgiee_level1"]);
      // An empty event with a new key loads the stored record into update mode.
      Page keyed = Page.Open().Post("", "EMPRESAID", "1", "RECHAZOSDGIEEID", "5");
      Assert.Equal("UPD", keyed[ "Mode"]);
      Assert.Equal("22", keyed[ "RECHAZOSDGIEERUTRECEPTOR"]);
      Assert.Equal("uno", keyed[ Glosa1]);
      // An unknown key falls back to insert mode with the fields reset.
      Page unknown = keyed.Post("", "RECHAZOSDGIEEID", "9");
      Assert.Equal("INS", unknown[ "Mode"]);
      Assert.Equal("0", unknown[ "RECHAZOSDGIEERUTRECEPTOR"]);
      Assert.Equal("", unknown[ Glosa1]);
   }

   [Fact]
   public void UpdateChangesTheHeaderAndUpdatesAddsAndDeletesLines( )
   {
      Db.Reset("1,5");
      Page asked = Page.Open("?UPD,1,5").Post("EENTER.", With(new[] { "RECHAZOSDGIEERUTEMISOR", "999", Glosa1, "uno bis", "nIsMod_59_0001", "1", "nRcdDeleted_59_0002", "1", "nIsMod_59_0002", "1" },
         Page.Line(3, "3", "101", "C", "30", "01/04/24", "E03", "tres")));
      Assert.Equal("Confirme los datos", asked.Messages);
      Page updated = asked.Post("EENTER.");
      Assert.Equal("Los datos han sido modificados", updated.Messages);
      Assert.Equal("UPD", updated[ "Mode"]);
      Assert.Equal("999", updated[ "RECHAZOSDGIEERUTEMISOR"]);
      Assert.Equal("tres", updated[ "RECHAZOSDGIEELINMOTIVO_GLOSA_0002"]);
      Assert.Equal("999", Db.Query("SELECT RechazosDGIEERUTEmisor FROM RechazosDGIEE"));
      Assert.Equal("1|uno bis\n3|tres", Db.Lines("1,5"));
   }

   [Fact]
   public void RowsChangedAfterTheyWereReadAreNotStored( )
   {
      Db.Reset("1,5");
      Page page = Page.Open("?UPD,1,5");
      // The header is changed behind the open page's back, so saving from that page must be
      // refused.
      Db.Query("UPDATE RechazosDGIEE SET RechazosDGIEERUTReceptor = 33");
      Assert.Equal("RechazosDGIEE fue modificado por otro usuario", page.Post("EENTER.", "RECHAZOSDGIEERUTEMISOR", "999").Post("EENTER.").Messages);
      page = Page.Open("?UPD,1,5");
      Db.Query("UPDATE RechazosDGIEECFE SET RechazosDGIEELinSerie = 'Z' WHERE RechazosDGIEELinId = 1");
      Assert.Equal("RechazosDGIEECFE fue modificado por otro usuario", page.Post("EENTER.", "RECHAZOSDGIEERUTEMISOR", "999", Glosa1, "otra", "nIsMod_59_0001", "1").Post("EENTER.").Messages);
      // Neither refused save stored anything, not even the header change that came with the line
      // change.
      Assert.Equal("11", Db.Query("SELECT RechazosDGIEERUTEmisor FROM RechazosDGIEE"));
      Assert.Equal("1|uno\n2|dos", Db.Lines("1,5"));
   }

   [Fact]
   public void DeleteRemovesTheHeaderAndItsLinesAndShowsTheNext( )
   {
      Db.Reset("1,5", "1,6");
      // EDELETE switches to delete mode and asks; EENTER on the reply carries the deletion out.
      Page asked = Page.Open("?UPD,1,5").Post("EDELETE.");
      Assert.Equal("Confirme la eliminación de los datos", asked.Messages);
      Assert.Equal("DLT", asked[ "Mode"]);
      Page deleted = asked.Post("EENTER.");
      Assert.Equal("Los datos han sido eliminados", deleted.Messages);
      // After 1,5 is deleted, the next stored key, 1,6, is shown with its lines.
      Assert.Equal("1,6", Key(deleted));
      Assert.Equal("uno", deleted[ Glosa1]);
      Assert.Equal("1|6", Db.Query("SELECT EmpresaId, RechazosDGIEEId FROM RechazosDGIEE"));
      Assert.Equal("", Db.Lines("1,5"));
      Assert.Equal("1|uno\n2|dos", Db.Lines("1,6"));
      // Opened in delete mode, the first Enter asks and the second deletes. With no record left,
      // the page returns to insert mode with key 0,0.
      Page last = Page.Open("?DLT,1,6").Post("EENTER.").Post("EENTER.");
      Assert.Equal("Los datos han sido eliminados", last.Messages);
      Assert.Equal("INS", last[ "Mode"]);
      Assert.Equal("0,0", Key(last));
      Assert.Equal("", Db.Query("SELECT * FROM RechazosDGIEECFE"));
   }

   [Fact]
   public void ToolbarMovesThroughStoredRejectionsInKeyOrder( )
   {
      // Seeded out of order; moving through the records follows key order (1,5), (1,6), (2,1).
      Db.Reset("2,1", "1,6", "1,5");
      Page page = Page.Open().Post("EFIRST.");
      Assert.Equal("1,5 UPD uno", Key(page) + " " + page[ "Mode"] + " " + page[ Glosa1]);
      Assert.Equal("1,6", Key(page = page.Post("ENEXT.")));
      Assert.Equal("2,1", Key(page = page.Post("ENEXT.")));
      // Next on the last record stays there and reports that there is nothing further.
      Assert.Equal("2,1", Key(page = page.Post("ENEXT.")));
      Assert.Equal("No hay más registros en esa dirección", page.Messages);
      Assert.Equal("1,6", Key(page = page.Post("EPREVIOUS.")));
      Assert.Equal("2,1", Key(page.Post("ELAST.")));
      // Previous on the first record stays there with the same message.
      Assert.Equal("1,5", Key(page = Page.Open("?UPD,1,5").Post("EPREVIOUS.")));
      Assert.Equal("No hay más registros en esa dirección", page.Messages);
   }

   [Fact]
   public void CancelDiscardsWhatWasTyped( )
   {
      Db.Reset("1,6");
      // Cancel in update mode reloads the stored values and drops the typed ones.
      Page page = Page.Open("?UPD,1,6").Post("ECANCEL.", "RECHAZOSDGIEERUTEMISOR", "999", Glosa1, "otra", "nIsMod_59_0001", "1");
      Assert.Equal("11 uno UPD", page[ "RECHAZOSDGIEERUTEMISOR"] + " " + page[ Glosa1] + " " + page[ "Mode"]);
      Assert.Equal("11", Db.Query("SELECT RechazosDGIEERUTEmisor FROM RechazosDGIEE"));
      page = Page.Open().Post("ECANCEL.", With(Header, Page.Line(1, "1", "101", "A", "1", "", "E01", "uno")));
      // The empty glosa leaves two spaces between "0" and "INS".
      Assert.Equal("0,0 0  INS", Key(page) + " " + page[ "RECHAZOSDGIEERUTEMISOR"] + " " + page[ Glosa1] + " " + page[ "Mode"]);
      Assert.Equal("1|6", Db.Query("SELECT EmpresaId, RechazosDGIEEId FROM RechazosDGIEE"));
   }

   [Fact]
   public void AjaxEntryPointsAnswerWithoutThePage( )
   {
      Db.Reset("1,5");
      var json = new JavaScriptSerializer();
      // Each dyncall answers with a JSON array of values.
      object[] Call( string query ) => (object[])json.DeserializeObject(Page.Get(query));
      // A message list is itself a JSON string of objects with a "text" member; the texts are
      // joined with spaces, and the result is "" when there are none.
      string Messages( object list ) => string.Join(" ", ((object[])json.DeserializeObject((string)list)).Select(item => ((Dictionary<string, object>)item)[ "text"]));
      Assert.Equal("", Messages(Call("?dyncall,Valid_Empresaid,1")[ 0]));
      Assert.Equal("No existe 'Empresa'.", Messages(Call("?dyncall,Valid_Empresaid,9")[ 0]));
      // After the key come the form's current header values, in the order of the method's
      // parameters.
      object[] stored = Call("?dyncall,Valid_Rechazosdgieeid,1,5,0,0,0,0,,0,0");
      // The stored record's values come back by position, together with mode UPD.
      Assert.Equal("11|22|<x/>|UPD|5|11", string.Join("|", stored[ 0], stored[ 1], stored[ 4], stored[ 7], stored[ 9], stored[ 10]));
      // Item 17 is the grid as ToJson builds it. Like the update page, it has seven rows, and cell
      // 6 of the second row is the glosa "dos".
      object[] rows = (object[])((Dictionary<string, object>)stored[ 17])[ "Rows"];
      Assert.Equal(7, rows.Length);
      Assert.Equal("dos", ((Dictionary<string, object>)((object[])rows[ 1])[ 6])[ "Value"]);
      Assert.Equal("1|1|", string.Join("|", stored[ 18], stored[ 19], Messages(stored[ 20])));
      // An unknown key answers with insert mode and values reset to 0 whatever was sent, and a
      // grid of five rows.
      object[] unknown = Call("?dyncall,Valid_Rechazosdgieeid,1,9,7,7,7,7,x,1,1");
      Assert.Equal("0|INS|0", string.Join("|", unknown[ 0], unknown[ 7], unknown[ 18]));
      Assert.Equal(5, ((object[])((Dictionary<string, object>)unknown[ 17])[ "Rows"]).Length);
      // An unknown company adds 101, the cursor status for no rows.
      Assert.Equal("new Array( new Array())", Page.Get("?gxajaxExecAct_gxLoad_3,1"));
      Assert.Equal("new Array( new Array(),101)", Page.Get("?gxajaxExecAct_gxLoad_3,9"));
      // The rows answered are named from 0003 on, here 0003 and 0004.
      var added = (object[])((Dictionary<string, object>)json.DeserializeObject(Page.Get("?gxajaxNewRow_Gridrechazosdgiee_level1,4,3,0003")))[ "Rows"];
      Assert.Equal("RECHAZOSDGIEELINID_0003 RECHAZOSDGIEELINID_0004", string.Join(" ", added.Select(row => ((Dictionary<string, object>)((object[])row)[ 0])[ "Name"])));
   }
}
