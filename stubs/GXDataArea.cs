// Stand-in for the GeneXus runtime (GxClasses): the base of a GeneXus web page (an ASP.NET handler), its copy
// of the posted form, its positional query parameters, its AJAX call mode and its master page.
using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public abstract class GXMasterPage
   {
      public abstract void webExecute( );

      public abstract void master_styles( );
   }

   public abstract class GXDataArea : IHttpHandler
   {
      public GxContext context;
      protected GXMasterPage MasterPageObj;
      protected bool IsMain;
      NameValueCollection postValues;
      string[] parms;
      int nextPar;

      public bool IsReusable => false;

      public void ProcessRequest( HttpContext httpContext ) => webExecute();

      public abstract void webExecute( );

      protected msglist GX_msglist => context.GX_msglist;

      NameValueCollection PostValues => postValues ?? (postValues = new NameValueCollection(context.HttpContext.Request.Form));

      protected string cgiGet( string name ) => PostValues[ name] ?? "";

      protected void ChangePostValue( string name, string value ) => PostValues[ name] = value;

      protected void DeletePostValue( string name ) => PostValues.Remove(name);

      /* The next of the comma-separated parameters of the query (page.aspx?A,B,C); "" after the last. */
      protected string GetNextPar( )
      {
         if ( parms == null )
            parms = context.HttpContext.Request.Url.Query.TrimStart('?').Split(',');
         return nextPar < parms.Length ? HttpUtility.UrlDecode(parms[ nextPar++]) : "";
      }

      protected bool isAjaxCallMode( ) => context.AjaxCallMode;

      protected void setAjaxCallMode( ) => context.AjaxCallMode = true;

      /* Calls the page's public method of that name with the next query parameters, converted to its parameter types. */
      protected void dyncall( string methodName )
      {
         MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance);
         ParameterInfo[] types = method.GetParameters();
         object[] values = new object[ types.Length];
         for ( int i = 0; i < types.Length; i++ )
         {
            string value = GetNextPar();
            values[ i] = types[ i].ParameterType == typeof(string) ? value : Convert.ChangeType(context.localUtil.CToN(value, ".", ""), types[ i].ParameterType);
         }
         method.Invoke(this, values);
      }

      protected string formatLink( string url ) => url;

      protected void flushBuffer( ) => context.HttpContext.Response.Flush();

      protected void AddStyleSheetFile( string file, string version ) => context.WriteHtmlTextNl("<link rel=\"stylesheet\" href=\"" + file + version + "\">");

      protected void AddThemeStyleSheetFile( string folder, string file, string version ) => AddStyleSheetFile(folder + file, version);

      /* The state, keys and commands below are for the GeneXus client scripts, which are not here. */
      protected void SendAjaxEncryptionKey( ) { }

      protected void SendComponentObjects( ) { }

      protected void SendServerCommands( ) { }

      protected void SendState( ) { }

      public abstract void RenderHtmlHeaders( );

      public abstract void RenderHtmlOpenForm( );

      public abstract void RenderHtmlCloseForm( );

      public abstract short ExecuteStartEvent( );

      public abstract void RenderHtmlContent( );

      public abstract void DispatchEvents( );

      public abstract bool HasEnterEvent( );

      public abstract string GetPgmname( );

      public abstract string GetPgmdesc( );

      public abstract GXWebForm GetForm( );

      public abstract string GetSelfLink( );

      public abstract void initialize_properties( );

      public abstract void initialize( );
   }
}
