/*
 * Maintains a header record keyed by EmpresaId and RechazosDGIEEId, together with the grid of
 * detail lines that belongs to it, in a web form that reports each changed value back through the
 * Ajax response. Gx_mode ("INS", "UPD", "DLT" or "DSP") selects what each step does, and many
 * methods overwrite it, so callers save and restore it around calls into the lines. The A fields
 * hold current values and the Z fields hold the values last read, which the optimistic concurrency
 * check compares against the database. Validation passes (CONFIRM_*) check the header and then
 * every grid row, the write methods (Insert, Update, delete) change the header and lines, and
 * EndLevel0N58 commits or rolls back according to AnyError.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Mime;
namespace GeneXus.Programs
{
	public partial class rechazosdgiee : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Validates every grid row without writing anything. Each row's flags decide the action: a
      /// new row (not existing, not deleted) is validated as an insert, a row marked deleted as a
      /// delete, and a modified existing row as an update. Afterwards the row's values, Z copies
      /// and flags are written back into the post data under row-suffixed names, so the next round
      /// trip sees the same state.
      /// </summary>
      protected void CONFIRM_0N59( )
      {
         nGXsfl_86_idx = 0;
         // The loop body does not change nGXsfl_86_idx itself, so the loop ends only because the
         // calls inside it move the index forward. With nRC_Gridrechazosdgiee_level1 at zero, no
         // row is checked.
         while ( nGXsfl_86_idx < nRC_Gridrechazosdgiee_level1 )
         {
            ReadRow0N59( ) ;
            // Rows that neither exist nor were edited are blank grid lines and are skipped.
            if ( ( nRcdExists_59 != 0 ) || ( nIsMod_59 != 0 ) )
            {
               GetKey0N59( ) ;
               if ( ( nRcdExists_59 == 0 ) && ( nRcdDeleted_59 == 0 ) )
               {
                  // The row is new on the form, so finding its key in the database means a
                  // duplicate key, and the else branch reports it.
                  if ( RcdFound59 == 0 )
                  {
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0N59( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Insert record */
                        CheckExtendedTable0N59( ) ;
                        CloseExtendedTableCursors0N59( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "RECHAZOSDGIEELINID");
                     AnyError = 1;
                     GX_FocusControl = edtRechazosDGIEELinId_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The row was loaded from the database. If GetKey0N59 no longer finds it, it was
                  // removed by someone else, which is reported below unless the user also deleted
                  // it.
                  if ( RcdFound59 != 0 )
                  {
                     if ( nRcdDeleted_59 != 0 )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        // A delete validates the stored row, so it is read back by key and loaded
                        // before the delete checks run.
                        getByPrimaryKey0N59( ) ;
                        Load0N59( ) ;
                        BeforeValidate0N59( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0N59( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that is neither deleted nor modified needs no
                        // validation.
                        if ( nIsMod_59 != 0 )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0N59( ) ;
                           if ( AnyError == 0 )
                           {
                              /* Update record */
                              CheckExtendedTable0N59( ) ;
                              CloseExtendedTableCursors0N59( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // A row the user deleted that is already gone from the database is accepted
                     // silently, since the outcome is the same.
                     if ( nRcdDeleted_59 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "RECHAZOSDGIEELINID");
                        AnyError = 1;
                        GX_FocusControl = edtRechazosDGIEELinId_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Lengths passed to NToC fix the posted width: the line id uses 4 digits, the CFE type
            // 3 and the CFE number 7, with "," as the thousands separator argument.
            ChangePostValue( edtRechazosDGIEELinId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A369RechazosDGIEELinId), 4, 0, ",", ""))) ;
            ChangePostValue( edtRechazosDGIEELinTipoCFE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A370RechazosDGIEELinTipoCFE), 3, 0, ",", ""))) ;
            ChangePostValue( edtRechazosDGIEELinSerie_Internalname, StringUtil.RTrim( A371RechazosDGIEELinSerie)) ;
            ChangePostValue( edtRechazosDGIEELinNroCFE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A372RechazosDGIEELinNroCFE), 7, 0, ",", ""))) ;
            ChangePostValue( edtRechazosDGIEELinFechaCFE_Internalname, context.localUtil.Format(A373RechazosDGIEELinFechaCFE, "99/99/99")) ;
            ChangePostValue( edtRechazosDGIEELinMotivo_Cod_Internalname, StringUtil.RTrim( A374RechazosDGIEELinMotivo_Cod)) ;
            ChangePostValue( edtRechazosDGIEELinMotivo_Glosa_Internalname, StringUtil.RTrim( A375RechazosDGIEELinMotivo_Glosa)) ;
            // The Z values go out under "ZT_" names with the row suffix, so the original values
            // survive the round trip for later comparison.
            ChangePostValue( "ZT_"+"Z369RechazosDGIEELinId_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z369RechazosDGIEELinId), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z370RechazosDGIEELinTipoCFE_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z370RechazosDGIEELinTipoCFE), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z371RechazosDGIEELinSerie_"+sGXsfl_86_idx, StringUtil.RTrim( Z371RechazosDGIEELinSerie)) ;
            ChangePostValue( "ZT_"+"Z372RechazosDGIEELinNroCFE_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z372RechazosDGIEELinNroCFE), 7, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z373RechazosDGIEELinFechaCFE_"+sGXsfl_86_idx, context.localUtil.DToC( Z373RechazosDGIEELinFechaCFE, 0, "/")) ;
            ChangePostValue( "ZT_"+"Z374RechazosDGIEELinMotivo_Cod_"+sGXsfl_86_idx, StringUtil.RTrim( Z374RechazosDGIEELinMotivo_Cod)) ;
            ChangePostValue( "ZT_"+"Z375RechazosDGIEELinMotivo_Glosa_"+sGXsfl_86_idx, StringUtil.RTrim( Z375RechazosDGIEELinMotivo_Glosa)) ;
            ChangePostValue( "nRcdDeleted_59_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_59), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_59_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_59), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_59_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_59), 4, 0, ",", ""))) ;
            // The enabled state of each cell is posted only for rows the user changed.
            if ( nIsMod_59 != 0 )
            {
               ChangePostValue( "RECHAZOSDGIEELINID_"+sGXsfl_86_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRechazosDGIEELinId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RECHAZOSDGIEELINTIPOCFE_"+sGXsfl_86_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRechazosDGIEELinTipoCFE_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RECHAZOSDGIEELINSERIE_"+sGXsfl_86_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRechazosDGIEELinSerie_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RECHAZOSDGIEELINNROCFE_"+sGXsfl_86_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRechazosDGIEELinNroCFE_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RECHAZOSDGIEELINFECHACFE_"+sGXsfl_86_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRechazosDGIEELinFechaCFE_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RECHAZOSDGIEELINMOTIVO_COD_"+sGXsfl_86_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRechazosDGIEELinMotivo_Cod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RECHAZOSDGIEELINMOTIVO_GLOSA_"+sGXsfl_86_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRechazosDGIEELinMotivo_Glosa_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption0N0( )
      {
      }

      /// <summary>
      /// Refreshes the Z copies of the header according to GX_JID. For 2 or 0, outside insert mode
      /// the Z fields come from the row last read by cursor T000N5, and in insert mode from the
      /// current A values. For -2, every column, including the key, EmpresaId and the XML text, is
      /// copied from A to Z. The XML text is therefore only snapshotted on -2.
      /// </summary>
      protected void ZM0N58( short GX_JID )
      {
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z364RechazosDGIEERUTEmisor = T000N5_A364RechazosDGIEERUTEmisor[0];
               Z365RechazosDGIEERUTReceptor = T000N5_A365RechazosDGIEERUTReceptor[0];
               Z366RechazosDGIEECantCFEAnulados = T000N5_A366RechazosDGIEECantCFEAnulados[0];
               Z367RechazosDGIEEIdComunicacion = T000N5_A367RechazosDGIEEIdComunicacion[0];
               Z377RechazosDGIEEXMLProcesado = T000N5_A377RechazosDGIEEXMLProcesado[0];
               Z376RechazosDGIEEExterno = T000N5_A376RechazosDGIEEExterno[0];
            }
            else
            {
               Z364RechazosDGIEERUTEmisor = A364RechazosDGIEERUTEmisor;
               Z365RechazosDGIEERUTReceptor = A365RechazosDGIEERUTReceptor;
               Z366RechazosDGIEECantCFEAnulados = A366RechazosDGIEECantCFEAnulados;
               Z367RechazosDGIEEIdComunicacion = A367RechazosDGIEEIdComunicacion;
               Z377RechazosDGIEEXMLProcesado = A377RechazosDGIEEXMLProcesado;
               Z376RechazosDGIEEExterno = A376RechazosDGIEEExterno;
            }
         }
         if ( GX_JID == -2 )
         {
            Z363RechazosDGIEEId = A363RechazosDGIEEId;
            Z364RechazosDGIEERUTEmisor = A364RechazosDGIEERUTEmisor;
            Z365RechazosDGIEERUTReceptor = A365RechazosDGIEERUTReceptor;
            Z366RechazosDGIEECantCFEAnulados = A366RechazosDGIEECantCFEAnulados;
            Z367RechazosDGIEEIdComunicacion = A367RechazosDGIEEIdComunicacion;
            Z368RechazosDGIEEXML = A368RechazosDGIEEXML;
            Z377RechazosDGIEEXMLProcesado = A377RechazosDGIEEXMLProcesado;
            Z376RechazosDGIEEExterno = A376RechazosDGIEEExterno;
            Z1EmpresaId = A1EmpresaId;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// Sets button states from the mode: delete is disabled while inserting, and confirm is
      /// disabled in display mode. Each change is also pushed to the Ajax response so the browser
      /// reflects it.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)));
         }
         else
         {
            imgBtn_delete2_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_enter2_Enabled), 5, 0)));
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_enter2_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Reads the full header row for the current EmpresaId and RechazosDGIEEId through cursor 5
      /// and copies each column into its A field and into the Ajax response. When the row is found,
      /// ZM0N58(-2) then makes the Z snapshot match what was loaded. Status 101 is treated as no
      /// row: RcdFound58 is left unchanged and the A fields keep their previous values. The cursor
      /// is closed on both paths.
      /// </summary>
      protected void Load0N58( )
      {
         /* Using cursor T000N7 */
         pr_default.execute(5, new Object[] {A1EmpresaId, A363RechazosDGIEEId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound58 = 1;
            A364RechazosDGIEERUTEmisor = T000N7_A364RechazosDGIEERUTEmisor[0];
            // Numeric columns go to the client as left-trimmed strings of a fixed width, for
            // example 12 digits for the RUT values and 18 for the communication id.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A364RechazosDGIEERUTEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(A364RechazosDGIEERUTEmisor), 12, 0)));
            A365RechazosDGIEERUTReceptor = T000N7_A365RechazosDGIEERUTReceptor[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A365RechazosDGIEERUTReceptor", StringUtil.LTrim( StringUtil.Str( (decimal)(A365RechazosDGIEERUTReceptor), 12, 0)));
            A366RechazosDGIEECantCFEAnulados = T000N7_A366RechazosDGIEECantCFEAnulados[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A366RechazosDGIEECantCFEAnulados", StringUtil.LTrim( StringUtil.Str( (decimal)(A366RechazosDGIEECantCFEAnulados), 4, 0)));
            A367RechazosDGIEEIdComunicacion = T000N7_A367RechazosDGIEEIdComunicacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A367RechazosDGIEEIdComunicacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A367RechazosDGIEEIdComunicacion), 18, 0)));
            A368RechazosDGIEEXML = T000N7_A368RechazosDGIEEXML[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A368RechazosDGIEEXML", A368RechazosDGIEEXML);
            A377RechazosDGIEEXMLProcesado = T000N7_A377RechazosDGIEEXMLProcesado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A377RechazosDGIEEXMLProcesado", StringUtil.Str( (decimal)(A377RechazosDGIEEXMLProcesado), 1, 0));
            A376RechazosDGIEEExterno = T000N7_A376RechazosDGIEEExterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A376RechazosDGIEEExterno", StringUtil.Str( (decimal)(A376RechazosDGIEEExterno), 1, 0));
            ZM0N58( -2) ;
         }
         pr_default.close(5);
         OnLoadActions0N58( ) ;
      }

      protected void OnLoadActions0N58( )
      {
      }

      /// <summary>
      /// Checks that the EmpresaId on the header refers to an existing Empresa row, using cursor 4.
      /// Status 101 (no row) adds a ForeignKeyNotFound message, sets AnyError and moves focus to
      /// the EmpresaId field. standaloneModal runs first so the button states match the current
      /// mode before validation.
      /// </summary>
      protected void CheckExtendedTable0N58( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T000N6 */
         pr_default.execute(4, new Object[] {A1EmpresaId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
            AnyError = 1;
            GX_FocusControl = edtEmpresaId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(4);
      }

      protected void CloseExtendedTableCursors0N58( )
      {
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers an Ajax lookup for an EmpresaId by writing a JavaScript array literal directly to
      /// the response. A found company yields "new Array( new Array())". A missing one also sets
      /// the error and yields "new Array( new Array(),101)", so the client receives the not-found
      /// status as the second element.
      /// </summary>
      protected void gxLoad_3( long A1EmpresaId )
      {
         /* Using cursor T000N8 */
         pr_default.execute(6, new Object[] {A1EmpresaId});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
            AnyError = 1;
            GX_FocusControl = edtEmpresaId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(6) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(6);
      }

      /// <summary>
      /// Only checks whether the header key exists (cursor 7) and sets RcdFound58 to 1 or 0. No
      /// column values are read.
      /// </summary>
      protected void GetKey0N58( )
      {
         /* Using cursor T000N9 */
         pr_default.execute(7, new Object[] {A1EmpresaId, A363RechazosDGIEEId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound58 = 1;
         }
         else
         {
            RcdFound58 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Loads the header by key through cursor 3 into the A fields and the key Z fields, after
      /// ZM0N58(2) has refreshed the non-key Z copies. It then switches briefly to "DSP" so
      /// standaloneModal and Load0N58 run in display mode, and restores the caller's mode. On a
      /// miss, or if Load0N58 raises an error, RcdFound58 becomes 0 and the non-key fields are
      /// reinitialised.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000N5 */
         pr_default.execute(3, new Object[] {A1EmpresaId, A363RechazosDGIEEId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0N58( 2) ;
            RcdFound58 = 1;
            A363RechazosDGIEEId = T000N5_A363RechazosDGIEEId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A363RechazosDGIEEId", StringUtil.LTrim( StringUtil.Str( (decimal)(A363RechazosDGIEEId), 12, 0)));
            A364RechazosDGIEERUTEmisor = T000N5_A364RechazosDGIEERUTEmisor[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A364RechazosDGIEERUTEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(A364RechazosDGIEERUTEmisor), 12, 0)));
            A365RechazosDGIEERUTReceptor = T000N5_A365RechazosDGIEERUTReceptor[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A365RechazosDGIEERUTReceptor", StringUtil.LTrim( StringUtil.Str( (decimal)(A365RechazosDGIEERUTReceptor), 12, 0)));
            A366RechazosDGIEECantCFEAnulados = T000N5_A366RechazosDGIEECantCFEAnulados[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A366RechazosDGIEECantCFEAnulados", StringUtil.LTrim( StringUtil.Str( (decimal)(A366RechazosDGIEECantCFEAnulados), 4, 0)));
            A367RechazosDGIEEIdComunicacion = T000N5_A367RechazosDGIEEIdComunicacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A367RechazosDGIEEIdComunicacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A367RechazosDGIEEIdComunicacion), 18, 0)));
            A368RechazosDGIEEXML = T000N5_A368RechazosDGIEEXML[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A368RechazosDGIEEXML", A368RechazosDGIEEXML);
            A377RechazosDGIEEXMLProcesado = T000N5_A377RechazosDGIEEXMLProcesado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A377RechazosDGIEEXMLProcesado", StringUtil.Str( (decimal)(A377RechazosDGIEEXMLProcesado), 1, 0));
            A376RechazosDGIEEExterno = T000N5_A376RechazosDGIEEExterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A376RechazosDGIEEExterno", StringUtil.Str( (decimal)(A376RechazosDGIEEExterno), 1, 0));
            A1EmpresaId = T000N5_A1EmpresaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            Z1EmpresaId = A1EmpresaId;
            Z363RechazosDGIEEId = A363RechazosDGIEEId;
            // sMode58 holds the caller's mode only until the restore a few lines below. Other
            // methods reuse the same field, so nothing may be called in between that saves its own
            // mode there.
            sMode58 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load0N58( ) ;
            if ( AnyError == 1 )
            {
               RcdFound58 = 0;
               InitializeNonKey0N58( ) ;
            }
            Gx_mode = sMode58;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound58 = 0;
            InitializeNonKey0N58( ) ;
            sMode58 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode58;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Chooses "UPD" when the key already exists and "INS" when it does not, then loads the
      /// record so the form shows either the stored row or blank non-key fields.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0N58( ) ;
         if ( RcdFound58 == 0 )
         {
            Gx_mode = "INS";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the first header key strictly after the current (EmpresaId, RechazosDGIEEId),
      /// ordering by EmpresaId and then by id. Rows before the current key are skipped. For
      /// example, from (5, 10) with rows (5, 8) and (5, 12), it skips (5, 8) and takes (5, 12).
      /// RcdFound58 stays 0 when no later row is reached, and the key fields then keep their old
      /// values.
      /// </summary>
      protected void move_next( )
      {
         RcdFound58 = 0;
         /* Using cursor T000N10 */
         pr_default.execute(8, new Object[] {A1EmpresaId, A363RechazosDGIEEId});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( ( T000N10_A1EmpresaId[0] < A1EmpresaId ) || ( T000N10_A1EmpresaId[0] == A1EmpresaId ) && ( T000N10_A363RechazosDGIEEId[0] < A363RechazosDGIEEId ) ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( ( T000N10_A1EmpresaId[0] > A1EmpresaId ) || ( T000N10_A1EmpresaId[0] == A1EmpresaId ) && ( T000N10_A363RechazosDGIEEId[0] > A363RechazosDGIEEId ) ) )
            {
               A1EmpresaId = T000N10_A1EmpresaId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               A363RechazosDGIEEId = T000N10_A363RechazosDGIEEId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A363RechazosDGIEEId", StringUtil.LTrim( StringUtil.Str( (decimal)(A363RechazosDGIEEId), 12, 0)));
               RcdFound58 = 1;
            }
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Mirror of move_next. It skips rows after the current key and takes the first row strictly
      /// before it, so from (5, 10) with rows (5, 12) and (5, 8) the result is (5, 8).
      /// </summary>
      protected void move_previous( )
      {
         RcdFound58 = 0;
         /* Using cursor T000N11 */
         pr_default.execute(9, new Object[] {A1EmpresaId, A363RechazosDGIEEId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            while ( (pr_default.getStatus(9) != 101) && ( ( T000N11_A1EmpresaId[0] > A1EmpresaId ) || ( T000N11_A1EmpresaId[0] == A1EmpresaId ) && ( T000N11_A363RechazosDGIEEId[0] > A363RechazosDGIEEId ) ) )
            {
               pr_default.readNext(9);
            }
            if ( (pr_default.getStatus(9) != 101) && ( ( T000N11_A1EmpresaId[0] < A1EmpresaId ) || ( T000N11_A1EmpresaId[0] == A1EmpresaId ) && ( T000N11_A363RechazosDGIEEId[0] < A363RechazosDGIEEId ) ) )
            {
               A1EmpresaId = T000N11_A1EmpresaId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               A363RechazosDGIEEId = T000N11_A363RechazosDGIEEId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A363RechazosDGIEEId", StringUtil.LTrim( StringUtil.Str( (decimal)(A363RechazosDGIEEId), 12, 0)));
               RcdFound58 = 1;
            }
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Runs the full validation without saving. The header is checked unless deleting, and the
      /// lines are checked only if the header passed. The parent mode is saved around CONFIRM_0N59
      /// because each line overwrites Gx_mode. IsConfirmed ends as 1 exactly when no error was
      /// raised.
      /// </summary>
      protected void CONFIRM_0N0( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
         {
            CheckExtendedTable0N58( ) ;
            CloseExtendedTableCursors0N58( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Save parent mode. */
            sMode58 = Gx_mode;
            CONFIRM_0N59( ) ;
            /* Restore parent mode. */
            Gx_mode = sMode58;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         IsConfirmed = (short)((AnyError == 0) ? 1 : 0);
         if ( AnyError == 0 )
         {
            // The confirmation text depends on the restored parent mode: a delete gets the delete
            // confirmation, and every other mode gets the data confirmation.
            GX_msglist.addItem(context.GetMessage( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ? "GXM_confdelete" : "GXM_confdata", ""), 0, "");
         }
      }

      /// <summary>
      /// Applies only when the record is not new. It re-reads the row through cursor 2: status 103
      /// is treated as locked by another session. A missing row (status 101), or any difference
      /// between the Z snapshot and the stored RUTEmisor, RUTReceptor, CantCFEAnulados,
      /// IdComunicacion, XMLProcesado or Externo, is reported as changed by someone else. Both
      /// cases set AnyError and return at once. Cursor 2 is closed later by EndLevel0N58.
      /// </summary>
      protected void CheckOptimisticConcurrency0N58( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T000N4 */
            pr_default.execute(2, new Object[] {A1EmpresaId, A363RechazosDGIEEId});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RechazosDGIEE"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(2) == 101) || ( Z364RechazosDGIEERUTEmisor != T000N4_A364RechazosDGIEERUTEmisor[0] ) || ( Z365RechazosDGIEERUTReceptor != T000N4_A365RechazosDGIEERUTReceptor[0] ) || ( Z366RechazosDGIEECantCFEAnulados != T000N4_A366RechazosDGIEECantCFEAnulados[0] ) || ( Z367RechazosDGIEEIdComunicacion != T000N4_A367RechazosDGIEEIdComunicacion[0] ) || ( Z377RechazosDGIEEXMLProcesado != T000N4_A377RechazosDGIEEXMLProcesado[0] ) || ( Z376RechazosDGIEEExterno != T000N4_A376RechazosDGIEEExterno[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RechazosDGIEE"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts the header and then its lines. It first validates the Empresa reference. ZM0N58(0)
      /// snapshots the values being written, cursor 11 performs the insert, and a status of 1 is
      /// treated as a duplicate primary key. Lines are processed only after a successful header
      /// insert. EndLevel0N58 then commits or rolls back the whole unit depending on AnyError.
      /// </summary>
      protected void Insert0N58( )
      {
         CheckExtendedTable0N58( ) ;
         if ( AnyError == 0 )
         {
            ZM0N58( 0) ;
            /* Using cursor T000N13 */
            pr_default.execute(11, new Object[] {A1EmpresaId, A363RechazosDGIEEId, A364RechazosDGIEERUTEmisor, A365RechazosDGIEERUTReceptor, A366RechazosDGIEECantCFEAnulados, A367RechazosDGIEEIdComunicacion, A368RechazosDGIEEXML, A377RechazosDGIEEXMLProcesado, A376RechazosDGIEEExterno});
            pr_default.close(11);
            // The cache for the table is marked as updated straight after the insert cursor runs,
            // before its status is examined.
            dsDefault.SmartCacheProvider.SetUpdated("RechazosDGIEE") ;
            if ( (pr_default.getStatus(11) == 1) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               ProcessLevel0N58( ) ;
               if ( AnyError == 0 )
               {
                  endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                  endTrnMsgCod = "SuccessfullyAdded";
                  ResetCaption0N0( ) ;
               }
            }
            EndLevel0N58( ) ;
         }
         CloseExtendedTableCursors0N58( ) ;
      }

      /// <summary>
      /// Updates the header after the Empresa check and the optimistic concurrency check both pass.
      /// The update cursor receives the non-key columns first and the two key columns last. After
      /// the lines are processed without error, getByPrimaryKey reloads the row so the Z snapshot
      /// matches what was just saved.
      /// </summary>
      protected void Update0N58( )
      {
         CheckExtendedTable0N58( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0N58( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T000N14 */
               pr_default.execute(12, new Object[] {A364RechazosDGIEERUTEmisor, A365RechazosDGIEERUTReceptor, A366RechazosDGIEECantCFEAnulados, A367RechazosDGIEEIdComunicacion, A368RechazosDGIEEXML, A377RechazosDGIEEXMLProcesado, A376RechazosDGIEEExterno, A1EmpresaId, A363RechazosDGIEEId});
               pr_default.close(12);
               dsDefault.SmartCacheProvider.SetUpdated("RechazosDGIEE") ;
               ProcessLevel0N58( ) ;
               if ( AnyError == 0 )
               {
                  getByPrimaryKey( ) ;
                  endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                  endTrnMsgCod = "SuccessfullyUpdated";
                  ResetCaption0N0( ) ;
               }
            }
            EndLevel0N58( ) ;
         }
         CloseExtendedTableCursors0N58( ) ;
      }

      /// <summary>
      /// Deletes the header and all its lines as one unit. After the concurrency check, every
      /// stored line is scanned, loaded and deleted before the header row itself is removed. The
      /// form then moves to the next record in "UPD" mode, or resets to an empty insert form when
      /// none follows. EndLevel0N58 commits or rolls back.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         CheckOptimisticConcurrency0N58( ) ;
         if ( AnyError == 0 )
         {
            ScanStart0N59( ) ;
            while ( RcdFound59 != 0 )
            {
               getByPrimaryKey0N59( ) ;
               Delete0N59( ) ;
               ScanNext0N59( ) ;
            }
            ScanEnd0N59( ) ;
            /* Using cursor T000N15 */
            pr_default.execute(13, new Object[] {A1EmpresaId, A363RechazosDGIEEId});
            pr_default.close(13);
            dsDefault.SmartCacheProvider.SetUpdated("RechazosDGIEE") ;
            if ( AnyError == 0 )
            {
               // move_next starts from the deleted key, so the form lands on the record that
               // followed it.
               move_next( ) ;
               if ( RcdFound58 == 0 )
               {
                  InitAll0N58( ) ;
                  Gx_mode = "INS";
               }
               else
               {
                  getByPrimaryKey( ) ;
                  Gx_mode = "UPD";
               }
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
               ResetCaption0N0( ) ;
            }
         }
         EndLevel0N58( ) ;
      }

      /// <summary>
      /// Closes the transaction level. Outside insert mode, cursor 2, left open by the concurrency
      /// check, is closed first. No error commits all data stores under this program's name and
      /// sets trnEnded; any error rolls back the header and line changes together. The modified and
      /// confirmed flags are cleared in both cases.
      /// </summary>
      protected void EndLevel0N58( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("rechazosdgiee");
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("rechazosdgiee");
         }
         IsModified = 0;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Saves the header mode before the lines are written and restores it afterwards, since every
      /// line sets its own mode.
      /// </summary>
      protected void ProcessLevel0N58( )
      {
         /* Save parent mode. */
         sMode58 = Gx_mode;
         ProcessNestedLevel0N59( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode58;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Writes each grid row using the same flag rules as CONFIRM_0N59. New rows are inserted,
      /// existing deleted rows are deleted, and existing modified rows are updated. A row loaded
      /// from the database but no longer found there raises the deleted-record error unless the
      /// user deleted it too. After the loop, the line fields and all three row flags are reset so
      /// no row state carries over.
      /// </summary>
      protected void ProcessNestedLevel0N59( )
      {
         nGXsfl_86_idx = 0;
         while ( nGXsfl_86_idx < nRC_Gridrechazosdgiee_level1 )
         {
            ReadRow0N59( ) ;
            if ( ( nRcdExists_59 != 0 ) || ( nIsMod_59 != 0 ) )
            {
               standaloneNotModal0N59( ) ;
               GetKey0N59( ) ;
               if ( ( nRcdExists_59 == 0 ) && ( nRcdDeleted_59 == 0 ) )
               {
                  Gx_mode = "INS";
                  Insert0N59( ) ;
               }
               else if ( RcdFound59 != 0 )
               {
                  // A row marked deleted but never stored matches neither branch and is simply
                  // dropped.
                  if ( ( nRcdDeleted_59 != 0 ) && ( nRcdExists_59 != 0 ) )
                  {
                     Gx_mode = "DLT";
                     Delete0N59( ) ;
                  }
                  else if ( ( nRcdExists_59 != 0 ) && ( nIsMod_59 != 0 ) )
                  {
                     Gx_mode = "UPD";
                     Update0N59( ) ;
                  }
               }
               else if ( nRcdDeleted_59 == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "RECHAZOSDGIEELINID_" + sGXsfl_86_idx);
                  AnyError = 1;
               }
            }
         }
         InitAll0N59( ) ;
         nRcdExists_59 = 0;
         nIsMod_59 = 0;
         nRcdDeleted_59 = 0;
      }

      /// <summary>
      /// Starts an unfiltered scan of all header keys through cursor 14. It loads the first key
      /// into A1EmpresaId and A363RechazosDGIEEId and sets RcdFound58 to 1, or leaves RcdFound58 at
      /// 0 when the table is empty. Call ScanNext0N58 to advance and ScanEnd0N58 to close the
      /// cursor.
      /// </summary>
      public void ScanStart0N58( )
      {
         /* Using cursor T000N16 */
         pr_default.execute(14);
         RcdFound58 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound58 = 1;
            A1EmpresaId = T000N16_A1EmpresaId[0];
            A363RechazosDGIEEId = T000N16_A363RechazosDGIEEId[0];
         }
      }

      /// <summary>
      /// Advances the cursor opened by ScanStart0N58. Once status 101 is reached, RcdFound58
      /// becomes 0 and the key fields keep the last key read.
      /// </summary>
      protected void ScanNext0N58( )
      {
         pr_default.readNext(14);
         RcdFound58 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound58 = 1;
            A1EmpresaId = T000N16_A1EmpresaId[0];
            A363RechazosDGIEEId = T000N16_A363RechazosDGIEEId[0];
         }
      }

      /// <summary>
      /// Releases cursor 14. It must follow any scan, including one that stopped early.
      /// </summary>
      protected void ScanEnd0N58( )
      {
         pr_default.close(14);
      }
   }

}
