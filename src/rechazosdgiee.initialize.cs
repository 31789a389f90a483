/*
 * Builds and serves a web form that edits one RechazosDGIEE header row, keyed by EmpresaId plus
 * RechazosDGIEEId, together with its RechazosDGIEECFE line rows shown in a grid. initialize sets
 * field defaults, creates one result buffer per cursor and builds the DataStoreProvider. That
 * buffer list is matched by position to the cursor list from rechazosdgiee__default.getCursors, so
 * cursor number 21 in the calls is T000N23. The AJAX entry points Valid_Empresaid and
 * Valid_Rechazosdgieeid copy their parameters into the A-prefixed fields, run the Empresa
 * existence check and answer with a JSON array built in isValidOutput.
 * gxnrGridrechazosdgiee_level1_newrow renders a run of new grid rows, and cleanup closes the
 * select cursors and, when this is the main object, the connections.
 */
using System;
using GeneXus;

using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public partial class rechazosdgiee : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the starting look and state of the form: every edit field, toolbar image and button
      /// flag starts at 1 (enabled or visible), the grid uses the "Grid" class, and every click
      /// handler string starts empty.
      /// </summary>
      public override void initialize_properties( )
      {
         // Called first, so any value it gives to the fields assigned below is overwritten by this
         // method.
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         // 0xFFFFFF is white in RGB.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Rechazos DGIEE";
         // The grid column click handlers start empty; they are reset here together with the
         // header fields' handlers further down.
         edtRechazosDGIEELinMotivo_Glosa_Jsonclick = "";
         edtRechazosDGIEELinMotivo_Cod_Jsonclick = "";
         edtRechazosDGIEELinFechaCFE_Jsonclick = "";
         edtRechazosDGIEELinNroCFE_Jsonclick = "";
         edtRechazosDGIEELinSerie_Jsonclick = "";
         edtRechazosDGIEELinTipoCFE_Jsonclick = "";
         edtRechazosDGIEELinId_Jsonclick = "";
         subGridrechazosdgiee_level1_Class = "Grid";
         // Toolbar images and their separators all start visible. The row-level enter and delete
         // images also start enabled, and Valid_Rechazosdgieeid sends those two enabled flags back
         // to the client.
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         // By default grid rows can be neither collapsed nor selected.
         subGridrechazosdgiee_level1_Allowcollapsing = 0;
         subGridrechazosdgiee_level1_Allowselection = 0;
         // Every line column starts editable, including the line id column.
         edtRechazosDGIEELinMotivo_Glosa_Enabled = 1;
         edtRechazosDGIEELinMotivo_Cod_Enabled = 1;
         edtRechazosDGIEELinFechaCFE_Enabled = 1;
         edtRechazosDGIEELinNroCFE_Enabled = 1;
         edtRechazosDGIEELinSerie_Enabled = 1;
         edtRechazosDGIEELinTipoCFE_Enabled = 1;
         edtRechazosDGIEELinId_Enabled = 1;
         subGridrechazosdgiee_level1_Backcolorstyle = 2;
         // Header fields start editable; the XML field gets only an Enabled flag here and no click
         // handler string.
         edtRechazosDGIEEExterno_Jsonclick = "";
         edtRechazosDGIEEExterno_Enabled = 1;
         edtRechazosDGIEEXMLProcesado_Jsonclick = "";
         edtRechazosDGIEEXMLProcesado_Enabled = 1;
         edtRechazosDGIEEXML_Enabled = 1;
         edtRechazosDGIEEIdComunicacion_Jsonclick = "";
         edtRechazosDGIEEIdComunicacion_Enabled = 1;
         edtRechazosDGIEECantCFEAnulados_Jsonclick = "";
         edtRechazosDGIEECantCFEAnulados_Enabled = 1;
         edtRechazosDGIEERUTReceptor_Jsonclick = "";
         edtRechazosDGIEERUTReceptor_Enabled = 1;
         edtRechazosDGIEERUTEmisor_Jsonclick = "";
         edtRechazosDGIEERUTEmisor_Enabled = 1;
         edtRechazosDGIEEId_Jsonclick = "";
         edtRechazosDGIEEId_Enabled = 1;
         edtEmpresaId_Jsonclick = "";
         edtEmpresaId_Enabled = 1;
         // The three main form buttons start visible.
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
         /* End function initialize_properties */
      }

      /// <summary>
      /// Has an empty body. It is still called on each new grid row and by both validators, so
      /// anything added here runs at those points.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Emits grid rows for indexes nGXsfl_86_idx through nRC_Gridrechazosdgiee_level1 inclusive,
      /// all in insert mode, and then writes the grid container as JavaScript source into the
      /// response. sGXsfl_86_idx is the index padded to four digits and is appended to each
      /// column's internal name, so each row's controls get their own names. For example, with nRC
      /// 3 and a starting index of 2, rows 0002 and 0003 are sent and the loop stops at index 4.
      /// </summary>
      protected void gxnrGridrechazosdgiee_level1_newrow( short nRC_Gridrechazosdgiee_level1 ,
                                                          short nGXsfl_86_idx ,
                                                          string sGXsfl_86_idx )
      {
         // Headers are set before any row content is written to the response.
         GxWebStd.set_html_headers( context, 0, "", "");
         // Insert mode is forced so each row built here is a new line, and the mode is pushed to
         // the client as an AJAX attribute.
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // Names the columns for the first row before the loop. Inside the loop the names are
         // changed only after a row is sent, so without this the first row would carry whatever
         // names were set before.
         edtRechazosDGIEELinId_Internalname = "RECHAZOSDGIEELINID_"+sGXsfl_86_idx;
         edtRechazosDGIEELinTipoCFE_Internalname = "RECHAZOSDGIEELINTIPOCFE_"+sGXsfl_86_idx;
         edtRechazosDGIEELinSerie_Internalname = "RECHAZOSDGIEELINSERIE_"+sGXsfl_86_idx;
         edtRechazosDGIEELinNroCFE_Internalname = "RECHAZOSDGIEELINNROCFE_"+sGXsfl_86_idx;
         edtRechazosDGIEELinFechaCFE_Internalname = "RECHAZOSDGIEELINFECHACFE_"+sGXsfl_86_idx;
         edtRechazosDGIEELinMotivo_Cod_Internalname = "RECHAZOSDGIEELINMOTIVO_COD_"+sGXsfl_86_idx;
         edtRechazosDGIEELinMotivo_Glosa_Internalname = "RECHAZOSDGIEELINMOTIVO_GLOSA_"+sGXsfl_86_idx;
         // The bound is inclusive. If the start index is already past nRC, no row is sent, but the
         // container is still written below.
         while ( nGXsfl_86_idx <= nRC_Gridrechazosdgiee_level1 )
         {
            // Before each SendRow0N59 call, the header standalone steps run first and the line
            // (0N59) steps run second, so each row is sent with state recomputed for it.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0N59( ) ;
            standaloneModal0N59( ) ;
            dynload_actions( ) ;
            SendRow0N59( ) ;
            nGXsfl_86_idx = (short)(nGXsfl_86_idx+1);
            // Str with length 4 gives the number right-aligned in four characters. LTrim drops the
            // spaces and PadL refills the left with zeros, so 7 becomes "0007" and 12 becomes
            // "0012".
            sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_86_idx), 4, 0)), 4, "0");
            // The names are rebuilt with the new suffix so the next row's controls differ from the
            // row just sent.
            edtRechazosDGIEELinId_Internalname = "RECHAZOSDGIEELINID_"+sGXsfl_86_idx;
            edtRechazosDGIEELinTipoCFE_Internalname = "RECHAZOSDGIEELINTIPOCFE_"+sGXsfl_86_idx;
            edtRechazosDGIEELinSerie_Internalname = "RECHAZOSDGIEELINSERIE_"+sGXsfl_86_idx;
            edtRechazosDGIEELinNroCFE_Internalname = "RECHAZOSDGIEELINNROCFE_"+sGXsfl_86_idx;
            edtRechazosDGIEELinFechaCFE_Internalname = "RECHAZOSDGIEELINFECHACFE_"+sGXsfl_86_idx;
            edtRechazosDGIEELinMotivo_Cod_Internalname = "RECHAZOSDGIEELINMOTIVO_COD_"+sGXsfl_86_idx;
            edtRechazosDGIEELinMotivo_Glosa_Internalname = "RECHAZOSDGIEELINMOTIVO_GLOSA_"+sGXsfl_86_idx;
         }
         // Written once, after all rows, so the client receives the whole grid container in a
         // single piece.
         context.GX_webresponse.AddString(Gridrechazosdgiee_level1Container.ToJavascriptSource());
         /* End function gxnrGridrechazosdgiee_level1_newrow */
      }

      /// <summary>
      /// Runs once the key fields are known. It clears IsConfirmed, loads the record for the key
      /// through getEqualNoModal, checks that the Empresa row exists and then recomputes the
      /// standalone state. Failures are reported through GX_msglist and AnyError rather than by
      /// throwing, and the method does not return early on a failure.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // Cleared before the key is loaded, so each key load starts with IsConfirmed at 0.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         /* Using cursor T000N23 */
         pr_default.execute(21, new Object[] {A1EmpresaId});
         // Status 101 from the provider is treated as "no row found". In that case the missing
         // Empresa is reported against the EMPRESAID field, AnyError is set to 1 and focus is
         // aimed at the EmpresaId field.
         if ( (pr_default.getStatus(21) == 101) )
         {
            GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
            AnyError = 1;
            GX_FocusControl = edtEmpresaId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The cursor is closed whether or not a row was found, so the next execute of cursor 21
         // starts fresh. CloseOpenCursors also closes it.
         pr_default.close(21);
         // After the check, focus is set to the RUTEmisor field whatever the outcome, which
         // replaces the EmpresaId focus chosen above.
         GX_FocusControl = edtRechazosDGIEERUTEmisor_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // The standalone state is recomputed last, after the key load and the Empresa check.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// AJAX validator for the EmpresaId field. It stores the value, runs the same Empresa lookup
      /// as AfterKeyLoadScreen and returns a JSON array holding the message list. It does not load
      /// the header record, and the focus it sets on failure is not pushed to the client as an
      /// attribute.
      /// </summary>
      public void Valid_Empresaid( long GX_Parm1 )
      {
         A1EmpresaId = GX_Parm1;
         /* Using cursor T000N23 */
         pr_default.execute(21, new Object[] {A1EmpresaId});
         if ( (pr_default.getStatus(21) == 101) )
         {
            GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
            AnyError = 1;
            GX_FocusControl = edtEmpresaId_Internalname;
         }
         // Closed before the response is built, so no cursor stays open after the reply.
         pr_default.close(21);
         dynload_actions( ) ;
         // The messages are serialized as JavaScript source and added to the output list, which
         // then becomes the JSON body; the content type is set after the body is added.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json");
      }

      /// <summary>
      /// AJAX validator that runs when the header key is complete. It takes the whole header as
      /// nine parameters, loads and checks it through AfterKeyLoadScreen, redraws, and answers with
      /// a JSON array whose positions the client depends on. The order is the seven non-key A
      /// values, the mode, the nine Z values, the grid container, the enabled flags of the row
      /// delete and enter images, and the messages. Adding or moving an entry shifts every later
      /// position.
      /// </summary>
      public void Valid_Rechazosdgieeid( long GX_Parm1 ,
                                         long GX_Parm2 ,
                                         long GX_Parm3 ,
                                         long GX_Parm4 ,
                                         short GX_Parm5 ,
                                         long GX_Parm6 ,
                                         string GX_Parm7 ,
                                         short GX_Parm8 ,
                                         short GX_Parm9 )
      {
         // Parameters map by position: 1 EmpresaId, 2 RechazosDGIEEId, 3 and 4 the two RUTs, 5
         // CantCFEAnulados, 6 IdComunicacion, 7 XML, 8 XMLProcesado, 9 Externo. They overwrite the
         // current values before the key is loaded.
         A1EmpresaId = GX_Parm1;
         A363RechazosDGIEEId = GX_Parm2;
         A364RechazosDGIEERUTEmisor = GX_Parm3;
         A365RechazosDGIEERUTReceptor = GX_Parm4;
         A366RechazosDGIEECantCFEAnulados = GX_Parm5;
         A367RechazosDGIEEIdComunicacion = GX_Parm6;
         A368RechazosDGIEEXML = GX_Parm7;
         A377RechazosDGIEEXMLProcesado = GX_Parm8;
         A376RechazosDGIEEExterno = GX_Parm9;
         context.wbHandled = 1;
         // The values written below are read only after AfterKeyLoadScreen and Draw have run, so
         // they reflect any change those calls make rather than the raw parameters.
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         // NToC with length 12 and 0 decimals formats the number without decimals, and LTrim
         // removes the left padding, so a RUT of 2100 is sent as "2100". The lengths used are 12
         // for the RUTs, 4 for the count, 18 for IdComunicacion and 1 for the two flags.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A364RechazosDGIEERUTEmisor), 12, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A365RechazosDGIEERUTReceptor), 12, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A366RechazosDGIEECantCFEAnulados), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A367RechazosDGIEEIdComunicacion), 18, 0, ".", "")));
         // The XML text is added as it is, with no trimming or formatting.
         isValidOutput.Add(A368RechazosDGIEEXML);
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A377RechazosDGIEEXMLProcesado), 1, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A376RechazosDGIEEExterno), 1, 0, ".", "")));
         // RTrim removes trailing spaces from the mode text before it is sent.
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // The Z values pass "," where the A values pass "."; with zero decimals no separator
         // appears in the digits. EmpresaId is formatted at width 18 and RechazosDGIEEId at 12.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1EmpresaId), 18, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z363RechazosDGIEEId), 12, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z364RechazosDGIEERUTEmisor), 12, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z365RechazosDGIEERUTReceptor), 12, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z366RechazosDGIEECantCFEAnulados), 4, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z367RechazosDGIEEIdComunicacion), 18, 0, ",", "")));
         isValidOutput.Add(Z368RechazosDGIEEXML);
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z377RechazosDGIEEXMLProcesado), 1, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z376RechazosDGIEEExterno), 1, 0, ",", "")));
         // The grid container is added as an object rather than as text.
         isValidOutput.Add(Gridrechazosdgiee_level1Container);
         // Reports whether the row-level delete and enter images are enabled; both start at 1 in
         // initialize_properties.
         isValidOutput.Add(imgBtn_delete2_Enabled);
         isValidOutput.Add(imgBtn_enter2_Enabled);
         // The message list always comes last, after the grid and the two flags.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json");
      }

      /// <summary>
      /// Finishes a request. It flushes pending output and closes the select cursors, but closes
      /// the database connections only when IsMain is true; otherwise the connections stay open.
      /// </summary>
      public void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 20, 14, 9, 8 and 21, which are T000N22, T000N16, T000N11, T000N10 and
      /// T000N23 in getCursors. All of them are SELECT cursors.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(20);
         pr_default.close(14);
         pr_default.close(9);
         pr_default.close(8);
         pr_default.close(21);
      }

      /// <summary>
      /// Gives string fields an empty value and date fields DateTime.MinValue, creates the form,
      /// the grid objects and the output collection, and then builds the data store provider. Each
      /// Tnnnn_ field is a one-element array that receives one column of the row a cursor fetches.
      /// The arrays are grouped per cursor in the same order as getCursors, and inside a group in
      /// the same order as that cursor's SELECT columns.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         lblTextblockempresaid_Jsonclick = "";
         lblTextblockrechazosdgieeid_Jsonclick = "";
         lblTextblockrechazosdgieerutemisor_Jsonclick = "";
         lblTextblockrechazosdgieerutreceptor_Jsonclick = "";
         lblTextblockrechazosdgieecantcfeanulados_Jsonclick = "";
         lblTextblockrechazosdgieeidcomunicacion_Jsonclick = "";
         lblTextblockrechazosdgieexml_Jsonclick = "";
         A368RechazosDGIEEXML = "";
         lblTextblockrechazosdgieexmlprocesado_Jsonclick = "";
         lblTextblockrechazosdgieeexterno_Jsonclick = "";
         // The grid container is bound to this request's context; the column and row objects
         // created later are not.
         Gridrechazosdgiee_level1Container = new GXWebGrid( context);
         Gridrechazosdgiee_level1Column = new GXWebColumn();
         A371RechazosDGIEELinSerie = "";
         // Line dates start at DateTime.MinValue, as does the matching Z field below.
         A373RechazosDGIEELinFechaCFE = DateTime.MinValue;
         A374RechazosDGIEELinMotivo_Cod = "";
         A375RechazosDGIEELinMotivo_Glosa = "";
         Gx_mode = "";
         sMode59 = "";
         edtRechazosDGIEELinId_Internalname = "";
         lblTitlelevel1_Jsonclick = "";
         imgBtn_first_Jsonclick = "";
         imgBtn_first_separator_Jsonclick = "";
         imgBtn_previous_Jsonclick = "";
         imgBtn_previous_separator_Jsonclick = "";
         imgBtn_next_Jsonclick = "";
         imgBtn_next_separator_Jsonclick = "";
         imgBtn_last_Jsonclick = "";
         imgBtn_last_separator_Jsonclick = "";
         imgBtn_select_Jsonclick = "";
         imgBtn_select_separator_Jsonclick = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_enter2_separator_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         imgBtn_cancel2_separator_Jsonclick = "";
         imgBtn_delete2_Jsonclick = "";
         imgBtn_delete2_separator_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtRechazosDGIEELinTipoCFE_Internalname = "";
         edtRechazosDGIEELinSerie_Internalname = "";
         edtRechazosDGIEELinNroCFE_Internalname = "";
         edtRechazosDGIEELinFechaCFE_Internalname = "";
         edtRechazosDGIEELinMotivo_Cod_Internalname = "";
         edtRechazosDGIEELinMotivo_Glosa_Internalname = "";
         Z371RechazosDGIEELinSerie = "";
         Z373RechazosDGIEELinFechaCFE = DateTime.MinValue;
         Z374RechazosDGIEELinMotivo_Cod = "";
         Z375RechazosDGIEELinMotivo_Glosa = "";
         Z368RechazosDGIEEXML = "";
         // Buffers for T000N4, cursor index 2, the locking header read. RechazosDGIEEId comes
         // first and EmpresaId last, matching the column order of sel0N58.
         T000N4_A363RechazosDGIEEId = new long[1] ;
         T000N4_A364RechazosDGIEERUTEmisor = new long[1] ;
         T000N4_A365RechazosDGIEERUTReceptor = new long[1] ;
         T000N4_A366RechazosDGIEECantCFEAnulados = new short[1] ;
         T000N4_A367RechazosDGIEEIdComunicacion = new long[1] ;
         T000N4_A368RechazosDGIEEXML = new string[] {""} ;
         T000N4_A377RechazosDGIEEXMLProcesado = new short[1] ;
         T000N4_A376RechazosDGIEEExterno = new short[1] ;
         T000N4_A1EmpresaId = new long[1] ;
         T000N7_A363RechazosDGIEEId = new long[1] ;
         T000N7_A364RechazosDGIEERUTEmisor = new long[1] ;
         T000N7_A365RechazosDGIEERUTReceptor = new long[1] ;
         T000N7_A366RechazosDGIEECantCFEAnulados = new short[1] ;
         T000N7_A367RechazosDGIEEIdComunicacion = new long[1] ;
         T000N7_A368RechazosDGIEEXML = new string[] {""} ;
         T000N7_A377RechazosDGIEEXMLProcesado = new short[1] ;
         T000N7_A376RechazosDGIEEExterno = new short[1] ;
         T000N7_A1EmpresaId = new long[1] ;
         // Single-column buffers for the Empresa lookups T000N6 and T000N8. The key-only header
         // reads that follow hold two columns.
         T000N6_A1EmpresaId = new long[1] ;
         T000N8_A1EmpresaId = new long[1] ;
         T000N9_A1EmpresaId = new long[1] ;
         T000N9_A363RechazosDGIEEId = new long[1] ;
         T000N5_A363RechazosDGIEEId = new long[1] ;
         T000N5_A364RechazosDGIEERUTEmisor = new long[1] ;
         T000N5_A365RechazosDGIEERUTReceptor = new long[1] ;
         T000N5_A366RechazosDGIEECantCFEAnulados = new short[1] ;
         T000N5_A367RechazosDGIEEIdComunicacion = new long[1] ;
         T000N5_A368RechazosDGIEEXML = new string[] {""} ;
         T000N5_A377RechazosDGIEEXMLProcesado = new short[1] ;
         T000N5_A376RechazosDGIEEExterno = new short[1] ;
         T000N5_A1EmpresaId = new long[1] ;
         sMode58 = "";
         T000N10_A1EmpresaId = new long[1] ;
         T000N10_A363RechazosDGIEEId = new long[1] ;
         T000N11_A1EmpresaId = new long[1] ;
         T000N11_A363RechazosDGIEEId = new long[1] ;
         T000N12_A363RechazosDGIEEId = new long[1] ;
         T000N12_A364RechazosDGIEERUTEmisor = new long[1] ;
         T000N12_A365RechazosDGIEERUTReceptor = new long[1] ;
         T000N12_A366RechazosDGIEECantCFEAnulados = new short[1] ;
         T000N12_A367RechazosDGIEEIdComunicacion = new long[1] ;
         T000N12_A368RechazosDGIEEXML = new string[] {""} ;
         T000N12_A377RechazosDGIEEXMLProcesado = new short[1] ;
         T000N12_A376RechazosDGIEEExterno = new short[1] ;
         T000N12_A1EmpresaId = new long[1] ;
         T000N16_A1EmpresaId = new long[1] ;
         T000N16_A363RechazosDGIEEId = new long[1] ;
         T000N17_A1EmpresaId = new long[1] ;
         T000N17_A363RechazosDGIEEId = new long[1] ;
         // Line columns for T000N17, in sel0N59 order: the three key parts first, then type,
         // serie, number, date, motive code and motive text.
         T000N17_A369RechazosDGIEELinId = new short[1] ;
         T000N17_A370RechazosDGIEELinTipoCFE = new short[1] ;
         T000N17_A371RechazosDGIEELinSerie = new string[] {""} ;
         T000N17_A372RechazosDGIEELinNroCFE = new int[1] ;
         T000N17_A373RechazosDGIEELinFechaCFE = new DateTime[] {DateTime.MinValue} ;
         T000N17_A374RechazosDGIEELinMotivo_Cod = new string[] {""} ;
         T000N17_A375RechazosDGIEELinMotivo_Glosa = new string[] {""} ;
         T000N18_A1EmpresaId = new long[1] ;
         T000N18_A363RechazosDGIEEId = new long[1] ;
         T000N18_A369RechazosDGIEELinId = new short[1] ;
         T000N3_A1EmpresaId = new long[1] ;
         T000N3_A363RechazosDGIEEId = new long[1] ;
         T000N3_A369RechazosDGIEELinId = new short[1] ;
         T000N3_A370RechazosDGIEELinTipoCFE = new short[1] ;
         T000N3_A371RechazosDGIEELinSerie = new string[] {""} ;
         T000N3_A372RechazosDGIEELinNroCFE = new int[1] ;
         T000N3_A373RechazosDGIEELinFechaCFE = new DateTime[] {DateTime.MinValue} ;
         T000N3_A374RechazosDGIEELinMotivo_Cod = new string[] {""} ;
         T000N3_A375RechazosDGIEELinMotivo_Glosa = new string[] {""} ;
         T000N2_A1EmpresaId = new long[1] ;
         T000N2_A363RechazosDGIEEId = new long[1] ;
         T000N2_A369RechazosDGIEELinId = new short[1] ;
         T000N2_A370RechazosDGIEELinTipoCFE = new short[1] ;
         T000N2_A371RechazosDGIEELinSerie = new string[] {""} ;
         T000N2_A372RechazosDGIEELinNroCFE = new int[1] ;
         T000N2_A373RechazosDGIEELinFechaCFE = new DateTime[] {DateTime.MinValue} ;
         T000N2_A374RechazosDGIEELinMotivo_Cod = new string[] {""} ;
         T000N2_A375RechazosDGIEELinMotivo_Glosa = new string[] {""} ;
         T000N22_A1EmpresaId = new long[1] ;
         T000N22_A363RechazosDGIEEId = new long[1] ;
         T000N22_A369RechazosDGIEELinId = new short[1] ;
         // The grid row object is created once here and reused for later rows.
         Gridrechazosdgiee_level1Row = new GXWebRow();
         subGridrechazosdgiee_level1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         sDynURL = "";
         FormProcess = "";
         T000N23_A1EmpresaId = new long[1] ;
         // Created once and shared by both validators, which append to it and serialize it.
         isValidOutput = new GxUnknownObjectCollection();
         // The outer array has 22 entries, one per cursor, in getCursors order. Entries 11 to 13
         // and 17 to 19 are empty because those cursors are INSERT, UPDATE or DELETE statements
         // with no result columns. Moving a cursor in getCursors without moving its buffer group
         // here would put fetched values into the wrong fields.
         pr_default = new DataStoreProvider(context, new rechazosdgiee__default(),
            new Object[][] {
                new Object[] {
               T000N2_A1EmpresaId, T000N2_A363RechazosDGIEEId, T000N2_A369RechazosDGIEELinId, T000N2_A370RechazosDGIEELinTipoCFE, T000N2_A371RechazosDGIEELinSerie, T000N2_A372RechazosDGIEELinNroCFE, T000N2_A373RechazosDGIEELinFechaCFE, T000N2_A374RechazosDGIEELinMotivo_Cod, T000N2_A375RechazosDGIEELinMotivo_Glosa
               }
               , new Object[] {
               T000N3_A1EmpresaId, T000N3_A363RechazosDGIEEId, T000N3_A369RechazosDGIEELinId, T000N3_A370RechazosDGIEELinTipoCFE, T000N3_A371RechazosDGIEELinSerie, T000N3_A372RechazosDGIEELinNroCFE, T000N3_A373RechazosDGIEELinFechaCFE, T000N3_A374RechazosDGIEELinMotivo_Cod, T000N3_A375RechazosDGIEELinMotivo_Glosa
               }
               , new Object[] {
               T000N4_A363RechazosDGIEEId, T000N4_A364RechazosDGIEERUTEmisor, T000N4_A365RechazosDGIEERUTReceptor, T000N4_A366RechazosDGIEECantCFEAnulados, T000N4_A367RechazosDGIEEIdComunicacion, T000N4_A368RechazosDGIEEXML, T000N4_A377RechazosDGIEEXMLProcesado, T000N4_A376RechazosDGIEEExterno, T000N4_A1EmpresaId
               }
               , new Object[] {
               T000N5_A363RechazosDGIEEId, T000N5_A364RechazosDGIEERUTEmisor, T000N5_A365RechazosDGIEERUTReceptor, T000N5_A366RechazosDGIEECantCFEAnulados, T000N5_A367RechazosDGIEEIdComunicacion, T000N5_A368RechazosDGIEEXML, T000N5_A377RechazosDGIEEXMLProcesado, T000N5_A376RechazosDGIEEExterno, T000N5_A1EmpresaId
               }
               , new Object[] {
               T000N6_A1EmpresaId
               }
               , new Object[] {
               T000N7_A363RechazosDGIEEId, T000N7_A364RechazosDGIEERUTEmisor, T000N7_A365RechazosDGIEERUTReceptor, T000N7_A366RechazosDGIEECantCFEAnulados, T000N7_A367RechazosDGIEEIdComunicacion, T000N7_A368RechazosDGIEEXML, T000N7_A377RechazosDGIEEXMLProcesado, T000N7_A376RechazosDGIEEExterno, T000N7_A1EmpresaId
               }
               , new Object[] {
               T000N8_A1EmpresaId
               }
               , new Object[] {
               T000N9_A1EmpresaId, T000N9_A363RechazosDGIEEId
               }
               , new Object[] {
               T000N10_A1EmpresaId, T000N10_A363RechazosDGIEEId
               }
               , new Object[] {
               T000N11_A1EmpresaId, T000N11_A363RechazosDGIEEId
               }
               , new Object[] {
               T000N12_A363RechazosDGIEEId, T000N12_A364RechazosDGIEERUTEmisor, T000N12_A365RechazosDGIEERUTReceptor, T000N12_A366RechazosDGIEECantCFEAnulados, T000N12_A367RechazosDGIEEIdComunicacion, T000N12_A368RechazosDGIEEXML, T000N12_A377RechazosDGIEEXMLProcesado, T000N12_A376RechazosDGIEEExterno, T000N12_A1EmpresaId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000N16_A1EmpresaId, T000N16_A363RechazosDGIEEId
               }
               , new Object[] {
               T000N17_A1EmpresaId, T000N17_A363RechazosDGIEEId, T000N17_A369RechazosDGIEELinId, T000N17_A370RechazosDGIEELinTipoCFE, T000N17_A371RechazosDGIEELinSerie, T000N17_A372RechazosDGIEELinNroCFE, T000N17_A373RechazosDGIEELinFechaCFE, T000N17_A374RechazosDGIEELinMotivo_Cod, T000N17_A375RechazosDGIEELinMotivo_Glosa
               }
               , new Object[] {
               T000N18_A1EmpresaId, T000N18_A363RechazosDGIEEId, T000N18_A369RechazosDGIEELinId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000N22_A1EmpresaId, T000N22_A363RechazosDGIEEId, T000N22_A369RechazosDGIEELinId
               }
               , new Object[] {
               T000N23_A1EmpresaId
               }
            }
         );
      }

      private short wcpOGx_mode ;
      private short IsModified ;
      private short nRC_Gridrechazosdgiee_level1 ;
      private short nRcdDeleted_59 ;
      private short nKeyPressed ;
      private short trnEnded ;
      private short A369RechazosDGIEELinId ;
      private short A370RechazosDGIEELinTipoCFE ;
      private int A372RechazosDGIEELinNroCFE ;
      private int Z372RechazosDGIEELinNroCFE ;
      private int defedtRechazosDGIEELinId_Enabled ;
      private bool wbErr ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_separator_Internalname ;
      private string divSectiontoolbar_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string lblTextblockempresaid_Internalname ;
      private string lblTextblockrechazosdgieeid_Internalname ;
      private string lblTextblockrechazosdgieerutemisor_Internalname ;
      private string lblTextblockrechazosdgieerutreceptor_Internalname ;
      private string lblTextblockrechazosdgieecantcfeanulados_Internalname ;
      private string lblTextblockrechazosdgieeidcomunicacion_Internalname ;
      private string lblTextblockrechazosdgieexml_Internalname ;
      private string lblTextblockrechazosdgieexmlprocesado_Internalname ;
      private string lblTextblockrechazosdgieeexterno_Internalname ;
      private string lblTitlelevel1_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable2_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_delete_Internalname ;
      private string tblTable1_Internalname ;
      private string grpGroupdata_Internalname ;
      private string tblTablemain_Internalname ;
      private string subGridrechazosdgiee_level1_Internalname ;
      private GXWebForm Form ;
      private GxDataStoreRef dsDefault ;
      private short nRcdExists_58 ;
      private short nIsMod_58 ;
      private short nRcdExists_59 ;
      private short nIsMod_59 ;
      private short IsConfirmed ;
      /// <summary>
      /// Set to 1 when the Empresa lookup fails. Nothing in this class resets it.
      /// </summary>
      private short AnyError ;
      private short wbTemp ;
      private short nBlankRcdCount59 ;
      private short RcdFound59 ;
      private short nBlankRcdUsr59 ;
      private short gxajaxcallmode ;
      private short subGridrechazosdgiee_level1_Backcolorstyle ;
      private short subGridrechazosdgiee_level1_Allowselection ;
      private short subGridrechazosdgiee_level1_Allowcollapsing ;
      private short subGridrechazosdgiee_level1_Collapsed ;
      private short nBlankRcdCount58 ;
      private short RcdFound58 ;
      private short nBlankRcdUsr58 ;
      private short A366RechazosDGIEECantCFEAnulados ;
      private short A377RechazosDGIEEXMLProcesado ;
      private short A376RechazosDGIEEExterno ;
      private short Z366RechazosDGIEECantCFEAnulados ;
      private short Z377RechazosDGIEEXMLProcesado ;
      private short Z376RechazosDGIEEExterno ;
      private short Z369RechazosDGIEELinId ;
      private short Z370RechazosDGIEELinTipoCFE ;
      private short gxcookieaux ;
      private short Gx_BScreen ;
      private short Gx_BScreen_RWD ;
      private short Gx_browser ;
      private short Gx_date ;
      private short subGridrechazosdgiee_level1_Backstyle ;
      private short subGridrechazosdgiee_level1_Titlebackstyle ;
      private short subGridrechazosdgiee_level1_Selectedindex ;
      private short subGridrechazosdgiee_level1_Islastpage ;
      private short nGXWrapped ;
      private short subGridrechazosdgiee_level1_Backstyle_set ;
      private short gxajaxcallmode_gridrechazosdgiee_level1 ;
      /// <summary>
      /// Current grid row index, paired with sGXsfl_86_idx. Both start at row 1 ("0001") and must
      /// stay in step, because the string is the suffix of each row's control names.
      /// </summary>
      private short nGXsfl_86_idx=1 ;
      private short subGridrechazosdgiee_level1_Titlebackstyle_set ;
      private short subGridrechazosdgiee_level1_Collapsible_set ;
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_separator_Visible ;
      private int edtRechazosDGIEELinId_Enabled ;
      private int edtRechazosDGIEELinTipoCFE_Enabled ;
      private int edtRechazosDGIEELinSerie_Enabled ;
      private int edtRechazosDGIEELinNroCFE_Enabled ;
      private int edtRechazosDGIEELinFechaCFE_Enabled ;
      private int edtRechazosDGIEELinMotivo_Cod_Enabled ;
      private int edtRechazosDGIEELinMotivo_Glosa_Enabled ;
      private int idxLst ;
      private int subGridrechazosdgiee_level1_Titlebackcolor_F ;
      private int subGridrechazosdgiee_level1_Allbackcolor_F ;
      private int subGridrechazosdgiee_level1_Selectioncolor_F ;
      private int subGridrechazosdgiee_level1_Hoveringcolor_F ;
      private int subGridrechazosdgiee_level1_Backcolor ;
      private int subGridrechazosdgiee_level1_Titlebackcolor ;
      private int subGridrechazosdgiee_level1_Allbackcolor ;
      private int subGridrechazosdgiee_level1_Selectioncolor ;
      private int subGridrechazosdgiee_level1_Hoveringcolor ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int edtEmpresaId_Enabled ;
      private int edtRechazosDGIEEId_Enabled ;
      private int edtRechazosDGIEERUTEmisor_Enabled ;
      private int edtRechazosDGIEERUTReceptor_Enabled ;
      private int edtRechazosDGIEECantCFEAnulados_Enabled ;
      private int edtRechazosDGIEEIdComunicacion_Enabled ;
      private int edtRechazosDGIEEXML_Enabled ;
      private int edtRechazosDGIEEXMLProcesado_Enabled ;
      private int edtRechazosDGIEEExterno_Enabled ;
      private long wcpOA1EmpresaId ;
      private long wcpOA363RechazosDGIEEId ;
      /// <summary>
      /// The A-prefixed fields hold the values being edited. The validators assign them from
      /// request parameters, and cursor calls read them as parameters, as in execute(21,
      /// {A1EmpresaId}).
      /// </summary>
      private long A1EmpresaId ;
      private long A363RechazosDGIEEId ;
      private long A364RechazosDGIEERUTEmisor ;
      private long A365RechazosDGIEERUTReceptor ;
      private long A367RechazosDGIEEIdComunicacion ;
      /// <summary>
      /// The Z-prefixed fields parallel the A-prefixed ones; Valid_Rechazosdgieeid returns them
      /// after the A values and the mode.
      /// </summary>
      private long Z1EmpresaId ;
      private long Z364RechazosDGIEERUTEmisor ;
      private long Z365RechazosDGIEERUTReceptor ;
      private long Z367RechazosDGIEEIdComunicacion ;
      private long Z363RechazosDGIEEId ;
      private string sPrefix ;
      private string sSFPrefix ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string ClassString ;
      private string StyleString ;
      private string TempTags ;
      private string edtEmpresaId_Internalname ;
      private string edtEmpresaId_Jsonclick ;
      private string edtRechazosDGIEEId_Internalname ;
      private string edtRechazosDGIEEId_Jsonclick ;
      private string edtRechazosDGIEERUTEmisor_Internalname ;
      private string edtRechazosDGIEERUTEmisor_Jsonclick ;
      private string edtRechazosDGIEERUTReceptor_Internalname ;
      private string edtRechazosDGIEERUTReceptor_Jsonclick ;
      private string edtRechazosDGIEECantCFEAnulados_Internalname ;
      private string edtRechazosDGIEECantCFEAnulados_Jsonclick ;
      private string edtRechazosDGIEEIdComunicacion_Internalname ;
      private string edtRechazosDGIEEIdComunicacion_Jsonclick ;
      private string edtRechazosDGIEEXML_Internalname ;
      private string edtRechazosDGIEEXMLProcesado_Internalname ;
      private string edtRechazosDGIEEXMLProcesado_Jsonclick ;
      private string edtRechazosDGIEEExterno_Internalname ;
      private string edtRechazosDGIEEExterno_Jsonclick ;
      private string edtRechazosDGIEELinId_Internalname ;
      private string edtRechazosDGIEELinTipoCFE_Internalname ;
      private string edtRechazosDGIEELinSerie_Internalname ;
      private string edtRechazosDGIEELinNroCFE_Internalname ;
      private string edtRechazosDGIEELinFechaCFE_Internalname ;
      private string Z371RechazosDGIEELinSerie ;
      private string Z374RechazosDGIEELinMotivo_Cod ;
      private string sMode58 ;
      /// <summary>
      /// The four-digit text form of nGXsfl_86_idx, built with zero padding.
      /// </summary>
      private string sGXsfl_86_idx="0001" ;
      private string sMode59 ;
      private string edtRechazosDGIEELinMotivo_Cod_Jsonclick ;
      private string edtRechazosDGIEELinMotivo_Glosa_Jsonclick ;
      private string edtRechazosDGIEELinFechaCFE_Jsonclick ;
      private string edtRechazosDGIEELinNroCFE_Jsonclick ;
      private string edtRechazosDGIEELinSerie_Jsonclick ;
      private string edtRechazosDGIEELinTipoCFE_Jsonclick ;
      private string edtRechazosDGIEELinId_Jsonclick ;
      private string lblTextblockempresaid_Jsonclick ;
      private string lblTextblockrechazosdgieeid_Jsonclick ;
      private string lblTextblockrechazosdgieerutemisor_Jsonclick ;
      private string lblTextblockrechazosdgieerutreceptor_Jsonclick ;
      private string lblTextblockrechazosdgieecantcfeanulados_Jsonclick ;
      private string lblTextblockrechazosdgieeidcomunicacion_Jsonclick ;
      private string lblTextblockrechazosdgieexml_Jsonclick ;
      private string lblTextblockrechazosdgieexmlprocesado_Jsonclick ;
      private string lblTextblockrechazosdgieeexterno_Jsonclick ;
      private string subGridrechazosdgiee_level1_Class ;
      private string subGridrechazosdgiee_level1_Linesclass ;
      private string lblTitlelevel1_Jsonclick ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string ROClassString ;
      private string edtRechazosDGIEELinMotivo_Cod_Internalname ;
      private string edtRechazosDGIEELinMotivo_Glosa_Internalname ;
      private string GXCCtl ;
      private string sDynURL ;
      private string FormProcess ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Jsonclick ;
      private DateTime Z373RechazosDGIEELinFechaCFE ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool Gx_longc ;
      private string A368RechazosDGIEEXML ;
      private string Z368RechazosDGIEEXML ;
      private DateTime A373RechazosDGIEELinFechaCFE ;
      private string A371RechazosDGIEELinSerie ;
      private string A374RechazosDGIEELinMotivo_Cod ;
      private string A375RechazosDGIEELinMotivo_Glosa ;
      private string Z375RechazosDGIEELinMotivo_Glosa ;
      /// <summary>
      /// Holds the line grid. The row builder writes it as JavaScript, and Valid_Rechazosdgieeid
      /// returns it inside the JSON array.
      /// </summary>
      private GXWebGrid Gridrechazosdgiee_level1Container ;
      private GXWebRow Gridrechazosdgiee_level1Row ;
      private GXWebColumn Gridrechazosdgiee_level1Column ;
      /// <summary>
      /// Collects a validator's JSON answer. Entries are appended in a fixed order and the whole
      /// list is serialized once at the end.
      /// </summary>
      private GxUnknownObjectCollection isValidOutput ;
      /// <summary>
      /// Mode text. The grid row builder sets it to "INS", and Valid_Rechazosdgieeid returns it
      /// right-trimmed.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Runs the cursors of rechazosdgiee__default by their index in getCursors; it is created at
      /// the end of initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers, each a one-element array named after the cursor and the column it
      /// receives.
      /// </summary>
      private long[] T000N4_A363RechazosDGIEEId ;
      private long[] T000N4_A364RechazosDGIEERUTEmisor ;
      private long[] T000N4_A365RechazosDGIEERUTReceptor ;
      private short[] T000N4_A366RechazosDGIEECantCFEAnulados ;
      private long[] T000N4_A367RechazosDGIEEIdComunicacion ;
      private string[] T000N4_A368RechazosDGIEEXML ;
      private short[] T000N4_A377RechazosDGIEEXMLProcesado ;
      private short[] T000N4_A376RechazosDGIEEExterno ;
      private long[] T000N4_A1EmpresaId ;
      private long[] T000N7_A363RechazosDGIEEId ;
      private long[] T000N7_A364RechazosDGIEERUTEmisor ;
      private long[] T000N7_A365RechazosDGIEERUTReceptor ;
      private short[] T000N7_A366RechazosDGIEECantCFEAnulados ;
      private long[] T000N7_A367RechazosDGIEEIdComunicacion ;
      private string[] T000N7_A368RechazosDGIEEXML ;
      private short[] T000N7_A377RechazosDGIEEXMLProcesado ;
      private short[] T000N7_A376RechazosDGIEEExterno ;
      private long[] T000N7_A1EmpresaId ;
      private long[] T000N6_A1EmpresaId ;
      private long[] T000N8_A1EmpresaId ;
      private long[] T000N9_A1EmpresaId ;
      private long[] T000N9_A363RechazosDGIEEId ;
      private long[] T000N5_A363RechazosDGIEEId ;
      private long[] T000N5_A364RechazosDGIEERUTEmisor ;
      private long[] T000N5_A365RechazosDGIEERUTReceptor ;
      private short[] T000N5_A366RechazosDGIEECantCFEAnulados ;
      private long[] T000N5_A367RechazosDGIEEIdComunicacion ;
      private string[] T000N5_A368RechazosDGIEEXML ;
      private short[] T000N5_A377RechazosDGIEEXMLProcesado ;
      private short[] T000N5_A376RechazosDGIEEExterno ;
      private long[] T000N5_A1EmpresaId ;
      private long[] T000N10_A1EmpresaId ;
      private long[] T000N10_A363RechazosDGIEEId ;
      private long[] T000N11_A1EmpresaId ;
      private long[] T000N11_A363RechazosDGIEEId ;
      private long[] T000N12_A363RechazosDGIEEId ;
      private long[] T000N12_A364RechazosDGIEERUTEmisor ;
      private long[] T000N12_A365RechazosDGIEERUTReceptor ;
      private short[] T000N12_A366RechazosDGIEECantCFEAnulados ;
      private long[] T000N12_A367RechazosDGIEEIdComunicacion ;
      private string[] T000N12_A368RechazosDGIEEXML ;
      private short[] T000N12_A377RechazosDGIEEXMLProcesado ;
      private short[] T000N12_A376RechazosDGIEEExterno ;
      private long[] T000N12_A1EmpresaId ;
      private long[] T000N16_A1EmpresaId ;
      private long[] T000N16_A363RechazosDGIEEId ;
      private long[] T000N17_A1EmpresaId ;
      private long[] T000N17_A363RechazosDGIEEId ;
      private short[] T000N17_A369RechazosDGIEELinId ;
      private short[] T000N17_A370RechazosDGIEELinTipoCFE ;
      private string[] T000N17_A371RechazosDGIEELinSerie ;
      private int[] T000N17_A372RechazosDGIEELinNroCFE ;
      private DateTime[] T000N17_A373RechazosDGIEELinFechaCFE ;
      private string[] T000N17_A374RechazosDGIEELinMotivo_Cod ;
      private string[] T000N17_A375RechazosDGIEELinMotivo_Glosa ;
      private long[] T000N18_A1EmpresaId ;
      private long[] T000N18_A363RechazosDGIEEId ;
      private short[] T000N18_A369RechazosDGIEELinId ;
      private long[] T000N3_A1EmpresaId ;
      private long[] T000N3_A363RechazosDGIEEId ;
      private short[] T000N3_A369RechazosDGIEELinId ;
      private short[] T000N3_A370RechazosDGIEELinTipoCFE ;
      private string[] T000N3_A371RechazosDGIEELinSerie ;
      private int[] T000N3_A372RechazosDGIEELinNroCFE ;
      private DateTime[] T000N3_A373RechazosDGIEELinFechaCFE ;
      private string[] T000N3_A374RechazosDGIEELinMotivo_Cod ;
      private string[] T000N3_A375RechazosDGIEELinMotivo_Glosa ;
      private long[] T000N2_A1EmpresaId ;
      private long[] T000N2_A363RechazosDGIEEId ;
      private short[] T000N2_A369RechazosDGIEELinId ;
      private short[] T000N2_A370RechazosDGIEELinTipoCFE ;
      private string[] T000N2_A371RechazosDGIEELinSerie ;
      private int[] T000N2_A372RechazosDGIEELinNroCFE ;
      private DateTime[] T000N2_A373RechazosDGIEELinFechaCFE ;
      private string[] T000N2_A374RechazosDGIEELinMotivo_Cod ;
      private string[] T000N2_A375RechazosDGIEELinMotivo_Glosa ;
      private long[] T000N22_A1EmpresaId ;
      private long[] T000N22_A363RechazosDGIEEId ;
      private short[] T000N22_A369RechazosDGIEELinId ;
      private long[] T000N23_A1EmpresaId ;
   }

   /// <summary>
   /// Defines the SQL for the form as an ordered cursor list: reads of the header table
   /// RechazosDGIEE, the line table RechazosDGIEECFE and Empresa, plus insert, update and delete
   /// statements for both tables. A cursor's position in the array is its number in pr_default
   /// calls. The ? placeholders are filled in order from the parameter array passed to execute, so
   /// execute(21, {EmpresaId}) runs T000N23 with that EmpresaId.
   /// </summary>
   public class rechazosdgiee__default : DataStoreHelperBase
   {
      /// <summary>
      /// Returns 22 cursors with indexes 0 to 21. ForEachCursor entries read rows into the buffers
      /// set up in initialize, and UpdateCursor entries change data and fetch nothing.
      /// </summary>
      public override Cursor[] getCursors( )
      {
         // Reads one line row by its full key of company, header id and line id. T000N2, T000N3
         // and T000N17 reuse this query.
         string sel0N59 = "SELECT EmpresaId, RechazosDGIEEId, RechazosDGIEELinId, RechazosDGIEELinTipoCFE, RechazosDGIEELinSerie, RechazosDGIEELinNroCFE, RechazosDGIEELinFechaCFE, RechazosDGIEELinMotivo_Cod, RechazosDGIEELinMotivo_Glosa FROM RechazosDGIEECFE WHERE EmpresaId = ? AND RechazosDGIEEId = ? AND RechazosDGIEELinId = ?" ;
         // Reads one header row by its full key. The columns come in the order the T000N4, T000N5,
         // T000N7 and T000N12 buffers expect, with EmpresaId last even though it is the first
         // condition in the WHERE clause.
         string sel0N58 = "SELECT RechazosDGIEEId, RechazosDGIEERUTEmisor, RechazosDGIEERUTReceptor, RechazosDGIEECantCFEAnulados, RechazosDGIEEIdComunicacion, RechazosDGIEEXML, RechazosDGIEEXMLProcesado, RechazosDGIEEExterno, EmpresaId FROM RechazosDGIEE WHERE EmpresaId = ? AND RechazosDGIEEId = ?" ;
         // FOR UPDATE NOWAIT on T000N2 and T000N4 locks the row that is read and makes the
         // statement fail at once, instead of waiting, when another transaction holds the lock.
         // T000N10 and T000N11 compare the key pair as a row value to step to the next or previous
         // header. From key (5, 10), T000N10 returns (5, 11) if that row exists, otherwise the
         // first key with EmpresaId above 5; T000N11 walks downward using DESC ordering.
         return new Cursor[] {
             new ForEachCursor("T000N2", sel0N59+" FOR UPDATE NOWAIT")
            ,new ForEachCursor("T000N3", sel0N59)
            ,new ForEachCursor("T000N4", sel0N58+" FOR UPDATE NOWAIT")
            ,new ForEachCursor("T000N5", sel0N58)
            ,new ForEachCursor("T000N6", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = ?")
            ,new ForEachCursor("T000N7", sel0N58)
            ,new ForEachCursor("T000N8", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = ?")
            ,new ForEachCursor("T000N9", "SELECT EmpresaId, RechazosDGIEEId FROM RechazosDGIEE WHERE EmpresaId = ? AND RechazosDGIEEId = ?")
            ,new ForEachCursor("T000N10", "SELECT EmpresaId, RechazosDGIEEId FROM RechazosDGIEE WHERE (EmpresaId, RechazosDGIEEId) > (?, ?) ORDER BY EmpresaId, RechazosDGIEEId")
            ,new ForEachCursor("T000N11", "SELECT EmpresaId, RechazosDGIEEId FROM RechazosDGIEE WHERE (EmpresaId, RechazosDGIEEId) < (?, ?) ORDER BY EmpresaId DESC, RechazosDGIEEId DESC")
            ,new ForEachCursor("T000N12", sel0N58)
            ,new UpdateCursor("T000N13", "INSERT INTO RechazosDGIEE(EmpresaId, RechazosDGIEEId, RechazosDGIEERUTEmisor, RechazosDGIEERUTReceptor, RechazosDGIEECantCFEAnulados, RechazosDGIEEIdComunicacion, RechazosDGIEEXML, RechazosDGIEEXMLProcesado, RechazosDGIEEExterno) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)")
            ,new UpdateCursor("T000N14", "UPDATE RechazosDGIEE SET RechazosDGIEERUTEmisor=?, RechazosDGIEERUTReceptor=?, RechazosDGIEECantCFEAnulados=?, RechazosDGIEEIdComunicacion=?, RechazosDGIEEXML=?, RechazosDGIEEXMLProcesado=?, RechazosDGIEEExterno=? WHERE EmpresaId = ? AND RechazosDGIEEId = ?")
            ,new UpdateCursor("T000N15", "DELETE FROM RechazosDGIEE WHERE EmpresaId = ? AND RechazosDGIEEId = ?")
            ,new ForEachCursor("T000N16", "SELECT EmpresaId, RechazosDGIEEId FROM RechazosDGIEE ORDER BY EmpresaId, RechazosDGIEEId")
            ,new ForEachCursor("T000N17", sel0N59)
            ,new ForEachCursor("T000N18", "SELECT EmpresaId, RechazosDGIEEId, RechazosDGIEELinId FROM RechazosDGIEECFE WHERE EmpresaId = ? AND RechazosDGIEEId = ? AND RechazosDGIEELinId = ?")
            ,new UpdateCursor("T000N19", "INSERT INTO RechazosDGIEECFE(EmpresaId, RechazosDGIEEId, RechazosDGIEELinId, RechazosDGIEELinTipoCFE, RechazosDGIEELinSerie, RechazosDGIEELinNroCFE, RechazosDGIEELinFechaCFE, RechazosDGIEELinMotivo_Cod, RechazosDGIEELinMotivo_Glosa) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)")
            ,new UpdateCursor("T000N20", "UPDATE RechazosDGIEECFE SET RechazosDGIEELinTipoCFE=?, RechazosDGIEELinSerie=?, RechazosDGIEELinNroCFE=?, RechazosDGIEELinFechaCFE=?, RechazosDGIEELinMotivo_Cod=?, RechazosDGIEELinMotivo_Glosa=? WHERE EmpresaId = ? AND RechazosDGIEEId = ? AND RechazosDGIEELinId = ?")
            ,new UpdateCursor("T000N21", "DELETE FROM RechazosDGIEECFE WHERE EmpresaId = ? AND RechazosDGIEEId = ? AND RechazosDGIEELinId = ?")
            ,new ForEachCursor("T000N22", "SELECT EmpresaId, RechazosDGIEEId, RechazosDGIEELinId FROM RechazosDGIEECFE WHERE EmpresaId = ? AND RechazosDGIEEId = ? ORDER BY RechazosDGIEELinId")
            ,new ForEachCursor("T000N23", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = ?")
         };
      }
   }

}
