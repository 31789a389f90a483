// Stand-in for the GeneXus runtime (GxClasses): the request context of a page, its messages, its output,
// and the one database connection and transaction of the request.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Npgsql;

namespace GeneXus.Application
{
   public class GxContext
   {
      static readonly Dictionary<string, string> Messages = new Dictionary<string, string> {
         {"GXM_badnum", "Número inválido"},
         {"GXM_faildate", "Fecha inválida en {0}"},
         {"GXM_noupdate", "Registro duplicado"},
         {"GXM_recdeleted", "El registro fue eliminado por otro usuario"},
         {"GXM_lock", "{0} está bloqueado por otro usuario"},
         {"GXM_waschg", "{0} fue modificado por otro usuario"},
         {"GXM_unexp", "Error inesperado"},
         {"GXM_confdata", "Confirme los datos"},
         {"GXM_confdelete", "Confirme la eliminación de los datos"},
         {"GXM_sucadded", "Los datos han sido agregados"},
         {"GXM_sucupdated", "Los datos han sido modificados"},
         {"GXM_sucdeleted", "Los datos han sido eliminados"},
         {"GXM_getbeforeupd", "Debe recuperar el registro antes de modificarlo"},
         {"GXM_getbeforedlt", "Debe recuperar el registro antes de eliminarlo"},
         {"GXM_keynfound", "No existe el registro"},
         {"GXM_norectobrow", "No hay más registros en esa dirección"},
      };
      public HttpContext HttpContext;
      public LocalUtil localUtil = new LocalUtil();
      public HttpAjaxContext httpAjaxContext = new HttpAjaxContext();
      public msglist GX_msglist = new msglist();
      public GxHttpResponse GX_webresponse;
      public short wbHandled;
      public short nUserReturn;
      public string wjLoc = "";
      internal bool AjaxCallMode;
      NpgsqlConnection connection;
      NpgsqlTransaction transaction;

      public GxContext( )
      {
         HttpContext = HttpContext.Current;
         GX_webresponse = new GxHttpResponse(this);
      }

      /// <summary>
      /// The language argument is ignored in this stub, and texts come only from the fixed Spanish
      /// table, with an unknown id returned as its own text; GeneXus picks the text for the given
      /// language.
      /// </summary>
      public string GetMessage( string id, string lang ) => GetMessage(id, new object[0]);

      public string GetMessage( string id, object[] args ) => string.Format(Messages.TryGetValue(id, out string text) ? text : id, args);

      public string GetRequestMethod( ) => HttpContext.Request.HttpMethod;

      /// <summary>
      /// Always "Carmine" in this stub, whereas GeneXus returns the theme set for the application.
      /// </summary>
      public string GetTheme( ) => "Carmine";

      public string GetBuildNumber( int build ) => build.ToString();

      /// <summary>
      /// Always false in this stub, whereas GeneXus checks the request for a smart device.
      /// </summary>
      public bool isSmartDevice( ) => false;

      public void WriteHtmlText( string s )
      {
         if ( ! AjaxCallMode )
            HttpContext.Response.Write(s);
      }

      public void WriteHtmlTextNl( string s ) => WriteHtmlText(s + "\n");

      public void SendWebValue( string s ) => WriteHtmlText(HttpUtility.HtmlEncode(s));

      public void skipLines( int n ) => WriteHtmlText(new string('\n', n));

      public void AddJavascriptSource( string file, string version ) => WriteHtmlTextNl("<script src=\"" + file + version + "\"></script>");

      /* The GeneXus client scripts, which would show the page, are not here: the page is shown by this style. */
      public void CloseHtmlHeader( ) => WriteHtmlTextNl("<style>body.Form{opacity:1 !important}.ReadonlyAttribute{background:#eee}</style>\n</head>");

      public string BuildHTMLColor( int color ) => "#" + color.ToString("X6");

      public string convertURL( string url ) => url;

      public short ResponseContentType( string type )
      {
         HttpContext.Response.ContentType = type;
         return 0;
      }

      public GxDataStoreRef GetDataStore( string name ) => new GxDataStoreRef();

      internal NpgsqlTransaction Transaction( )
      {
         if ( connection == null )
         {
            connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings[ "Default"].ConnectionString);
            connection.Open();
         }
         if ( transaction == null )
            transaction = connection.BeginTransaction();
         return transaction;
      }

      public void CommitDataStores( string caller )
      {
         transaction?.Commit();
         transaction = null;
      }

      public void RollbackDataStores( string caller )
      {
         transaction?.Rollback();
         transaction = null;
      }

      public void CloseConnections( )
      {
         RollbackDataStores("");
         connection?.Dispose();
         connection = null;
      }
   }

   /* Values and properties that an AJAX answer would carry to the GeneXus client, which is not here. */
   public class HttpAjaxContext
   {
      /// <summary>
      /// Empty bodies in this stub, so no value reaches the client; GeneXus queues these
      /// assignments for the AJAX answer.
      /// </summary>
      public void ajax_rsp_assign_attri( string cmp, bool sendAjax, string name, object value ) { }

      public void ajax_rsp_assign_prop( string cmp, bool sendAjax, string ctrl, string prop, string value ) { }
   }

   /* What reaches the response in every mode, AJAX calls included. */
   public class GxHttpResponse
   {
      readonly GxContext context;

      public GxHttpResponse( GxContext context ) { this.context = context; }

      public void AddString( string s ) => context.HttpContext.Response.Write(s);
   }
}
