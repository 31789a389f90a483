using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   /* The application's master page: the plainest one, with no content of its own around the data area. */
   public class masterpage : GXMasterPage
   {
      private GXDataArea DataArea ;

      public masterpage( GXDataArea dataArea )
      {
         DataArea = dataArea;
      }

      public override void webExecute( )
      {
         DataArea.ExecuteStartEvent( ) ;
         DataArea.DispatchEvents( ) ;
         DataArea.RenderHtmlHeaders( ) ;
         DataArea.RenderHtmlOpenForm( ) ;
         DataArea.RenderHtmlContent( ) ;
         DataArea.RenderHtmlCloseForm( ) ;
         DataArea.context.WriteHtmlTextNl( "</body>\n</html>") ;
      }

      public override void master_styles( )
      {
      }
   }
}
