/*
 * Helpers that let the tests act as a browser and as a person at psql. Page.Open fetches the page
 * with a GET, and the constructor scrapes each named text or hidden input and each textarea into
 * Fields. Post sends all of those back with an event name and any overrides, as the form's submit
 * would, and parses the reply as a new Page. Line builds the name/value pairs for one grid row. Db
 * opens a new Npgsql connection for each query and returns rows as text lines with "|" between
 * values, which is the form the tests compare against.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;
using Npgsql;

/* The page as a browser holds it: its HTML and the values that its form posts. */
public class Page
{
   /// <summary>
   /// Every request goes to this address, so the program must already be listening there before any
   /// test runs.
   /// </summary>
   public const string Url = "http://127.0.0.1:8080/rechazosdgiee.aspx";
   /// <summary>
   /// A single client is shared by all pages and calls; .Result blocks on each request so the tests
   /// stay synchronous.
   /// </summary>
   static readonly HttpClient Client = new HttpClient();
   public readonly string Html;
   public readonly Dictionary<string, string> Fields = new Dictionary<string, string>();

   Page( string html )
   {
      Html = html;
      // Buttons and check boxes are skipped: a button posts nothing and a check box posts only
      // when ticked. So a GXDELETE_ box goes back only if Post names it. A later input with the
      // same name overwrites an earlier one.
      foreach ( Match input in Regex.Matches(html, "<input ([^>]*)>") )
         if ( ! input.Value.Contains("type=\"button\"") && ! input.Value.Contains("type=\"checkbox\"") )
            Fields[ Attr(input.Value, "name")] = Attr(input.Value, "value");
      // Singleline lets the lazy match span a multi-line value; the content is HTML-decoded so it
      // posts back as the browser would send it.
      foreach ( Match area in Regex.Matches(html, "<textarea name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline) )
         Fields[ area.Groups[ 1].Value] = HttpUtility.HtmlDecode(area.Groups[ 2].Value);
   }

   /// <summary>
   /// Gives "" when the attribute is missing, since the Value of an unmatched group is empty. The
   /// leading space keeps, for example, name from matching the tail of a longer attribute name.
   /// </summary>
   static string Attr( string tag, string name ) => HttpUtility.HtmlDecode(Regex.Match(tag, " " + name + "=\"([^\"]*)\"").Groups[ 1].Value);

   /// <summary>
   /// Returns the raw body; the tests use it directly for the AJAX entry points, which answer with
   /// data instead of a page.
   /// </summary>
   public static string Get( string query ) => Client.GetStringAsync(Url + query).Result;

   public static Page Open( string query = "" ) => new Page(Get(query));

   /* Posts the form with the event (as its buttons do) and the values a person changed. */
   public Page Post( string evt, params string[] nameValues )
   {
      // Starts from every scraped field so unchanged values post back; _EventName is what gxEvt
      // sets before submitting.
      var post = new Dictionary<string, string>(Fields) { [ "_EventName"] = evt };
      // nameValues must alternate name, value; later pairs win. For example, With(Header, line,
      // new[] { "RECHAZOSDGIEELINFECHACFE_0001", "31/02/24" }) posts the bad date over the line's
      // own.
      for ( int i = 0; i < nameValues.Length; i += 2 )
         post[ nameValues[ i]] = nameValues[ i + 1];
      return new Page(Client.PostAsync(Url, new FormUrlEncodedContent(post)).Result.Content.ReadAsStringAsync().Result);
   }

   /// <summary>
   /// Throws KeyNotFoundException for a name the page did not render.
   /// </summary>
   public string this[ string name ] => Fields[ name];

   /// <summary>
   /// The error viewer's closer is written with a trailing newline and its bullets are not, so the
   /// lazy match runs to the viewer's end and not to the first bullet's &lt;/div&gt;. Tags become
   /// spaces and the result is trimmed; it is "" when there are no messages.
   /// </summary>
   public string Messages => HttpUtility.HtmlDecode(Regex.Replace(Regex.Match(Html, "<div id=\"gxErrorViewer\"[^>]*>(.*?)</div>\n", RegexOptions.Singleline).Groups[ 1].Value, "<[^>]*>", " ")).Trim();

   /// <summary>
   /// [^&gt;]* keeps the match inside the tag that carries that name.
   /// </summary>
   public bool ReadOnly( string name ) => Regex.IsMatch(Html, "name=\"" + name + "\"[^>]*readonly");

   /* A grid line as a person types it: its seven cells, marked modified. */
   public static string[] Line( int row, string id, string tipo, string serie, string nro, string fecha, string cod, string glosa )
   {
      // Row 3 gives "0003", the four-digit suffix the grid's controls carry.
      string n = row.ToString("0000");
      // The nIsMod_59_ pair marks the row as changed, as gxRowSet does when a grid cell changes in
      // the browser.
      return new[] { "RECHAZOSDGIEELINID_" + n, id, "RECHAZOSDGIEELINTIPOCFE_" + n, tipo, "RECHAZOSDGIEELINSERIE_" + n, serie, "RECHAZOSDGIEELINNROCFE_" + n, nro,
         "RECHAZOSDGIEELINFECHACFE_" + n, fecha, "RECHAZOSDGIEELINMOTIVO_COD_" + n, cod, "RECHAZOSDGIEELINMOTIVO_GLOSA_" + n, glosa, "nIsMod_59_" + n, "1" };
   }
}

/* The database that the program keeps, read and seeded the way a person would with psql. */
public static class Db
{
   public static string Query( string sql )
   {
      // A fresh connection per call. Reset sends several statements separated by semicolons as one
      // command, and only the first result set is read back.
      using ( var connection = new NpgsqlConnection("Host=127.0.0.1;Database=rechazosdgiee;Username=gx;Password=gx") )
      {
         connection.Open();
         using ( var reader = new NpgsqlCommand(sql, connection).ExecuteReader() )
         {
            var rows = new List<string>();
            while ( reader.Read() )
               rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader.IsDBNull(i) ? "" : reader.GetValue(i) is System.DateTime d ? d.ToString("yyyy-MM-dd") : reader.GetValue(i).ToString())));
            return string.Join("\n", rows);
         }
      }
   }

   /* Empresa 1 and 2, and the stored rejections given as "E,I" keys, each with lines 1 and 2. */
   public static void Reset( params string[] keys )
   {
      // Lines are deleted before their headers. Empresa 1 and 2 are added unless present, and
      // Empresa 9 is removed, so tests can use 9 as a company that does not exist.
      Query("DELETE FROM RechazosDGIEECFE; DELETE FROM RechazosDGIEE; INSERT INTO Empresa VALUES (1), (2) ON CONFLICT DO NOTHING; DELETE FROM Empresa WHERE EmpresaId = 9");
      // A key such as "1,5" is pasted straight into VALUES as the first two columns. Each header
      // gets RUTs 11 and 22 and XML <x/>; its lines are 1 'uno' and 2 'dos'.
      foreach ( string key in keys )
         Query($"INSERT INTO RechazosDGIEE VALUES ({key}, 11, 22, 1, 100, '<x/>', 0, 0); INSERT INTO RechazosDGIEECFE VALUES ({key}, 1, 101, 'A', 10, '2024-03-15', 'E01', 'uno'), ({key}, 2, 111, 'B', 20, '2024-03-16', 'E02', 'dos')");
   }

   /// <summary>
   /// Key "1,5" gives WHERE (EmpresaId, RechazosDGIEEId) = (1,5); each line reads "Id|Glosa",
   /// sorted by Id.
   /// </summary>
   public static string Lines( string key ) => Query("SELECT RechazosDGIEELinId, RechazosDGIEELinMotivo_Glosa FROM RechazosDGIEECFE WHERE (EmpresaId, RechazosDGIEEId) = (" + key + ") ORDER BY 1");
}
