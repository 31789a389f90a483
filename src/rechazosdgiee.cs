/*
 * Shows a web form for one header record, keyed by a company id and its own id, and for that
 * record's grid of detail lines. On a GET request, webExecute takes the mode and both keys from
 * URL parameters, and standaloneStartup loads the record unless the mode is insert. On a POST,
 * standaloneStartup reads the edited fields along with hidden "Z" copies of the values as they
 * were last sent, and Process then runs the button event named in _EventName. Draw writes the HTML
 * and RenderHtmlCloseForm writes the Z values, mode and grid row count back as hidden fields for
 * the next post. All of these methods share state through instance fields.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Reorg;
	using GeneXus.XML;
	using GeneXus.Encryption;
	using GeneXus.Http;
	using GeneXus.Utils;
	using System.Web.UI;
	using GeneXus.WebControls;
	using GeneXus.Application;
	using GeneXus.Metadata;
	using GeneXus.Procedure;
	using GeneXus.XMLSerializer;
	using GeneXus.XMLSerializable;
	using GeneXus.Http.Client;
	using GeneXus.Gif;
	using System.Web.SessionState;
	
	public partial class rechazosdgiee : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each page instance gets its own context and uses the data store named "Default" for its
		/// reads and writes.
		/// </summary>
		public rechazosdgiee( )
		{
			context = new GxContext(  );
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// The first URL parameter picks one of three Ajax entry points or a full page render.
		/// cleanup runs after whichever branch is taken.
		/// </summary>
		public override void webExecute( )
		{
			initialize();
			initialize_properties( ) ;
			assign_properties_default( ) ;
			// GetNextPar consumes parameters in order, so each branch reads the rest of its own
			// parameters by position.
			gxfirstwebparm = GetNextPar( );
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				dyncall( GetNextPar( )) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_3") == 0 )
			{
				// URL parameters are parsed with "." and no second separator. Posted form fields
				// are parsed with "," and ".", matching how each kind is written.
				A1EmpresaId = (long)(context.localUtil.CToN( GetNextPar( ), ".", ""));
				setAjaxCallMode();
				gxLoad_3( A1EmpresaId) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_"+"Gridrechazosdgiee_level1") == 0 )
			{
				// A new-row request carries the current row count, the numeric row index and the
				// same index as a string, in that order.
				nRC_Gridrechazosdgiee_level1 = (short)(context.localUtil.CToN( GetNextPar( ), ".", ""));
				nGXsfl_86_idx = (short)(context.localUtil.CToN( GetNextPar( ), ".", ""));
				sGXsfl_86_idx = GetNextPar( );
				setAjaxCallMode();
				gxnrGridrechazosdgiee_level1_newrow( nRC_Gridrechazosdgiee_level1, nGXsfl_86_idx, sGXsfl_86_idx) ;
			}
			else
			{
				// For a normal request the first parameter is the mode and the next two are the
				// keys. They are kept in the wcpO fields, and standaloneStartup copies them into
				// the A fields on a GET.
				Gx_mode = gxfirstwebparm;
				wcpOA1EmpresaId = (long)(context.localUtil.CToN( GetNextPar( ), ".", ""));
				wcpOA363RechazosDGIEEId = (long)(context.localUtil.CToN( GetNextPar( ), ".", ""));
				// MasterPageObj must exist before rendering, because RenderHtmlOpenForm calls its
				// master_styles.
				MasterPageObj = new masterpage( this);
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// Rebuilds the form state before any event runs: from hidden and visible fields on a POST,
		/// or from the URL keys and storage otherwise. Both paths finish with standaloneNotModal
		/// and standaloneModal so that later steps see a consistent state.
		/// </summary>
		protected void standaloneStartup( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				Z1EmpresaId = (long)(context.localUtil.CToN( cgiGet( "Z1EmpresaId"), ",", "."));
				// The Z fields hold the values this page last sent out, as written by
				// RenderHtmlCloseForm. Process and btn_enter compare the keys among them with the
				// A values to detect a changed key.
				Z363RechazosDGIEEId = (long)(context.localUtil.CToN( cgiGet( "Z363RechazosDGIEEId"), ",", "."));
				Z364RechazosDGIEERUTEmisor = (long)(context.localUtil.CToN( cgiGet( "Z364RechazosDGIEERUTEmisor"), ",", "."));
				Z365RechazosDGIEERUTReceptor = (long)(context.localUtil.CToN( cgiGet( "Z365RechazosDGIEERUTReceptor"), ",", "."));
				Z366RechazosDGIEECantCFEAnulados = (short)(context.localUtil.CToN( cgiGet( "Z366RechazosDGIEECantCFEAnulados"), ",", "."));
				Z367RechazosDGIEEIdComunicacion = (long)(context.localUtil.CToN( cgiGet( "Z367RechazosDGIEEIdComunicacion"), ",", "."));
				Z377RechazosDGIEEXMLProcesado = (short)(context.localUtil.CToN( cgiGet( "Z377RechazosDGIEEXMLProcesado"), ",", "."));
				Z376RechazosDGIEEExterno = (short)(context.localUtil.CToN( cgiGet( "Z376RechazosDGIEEExterno"), ",", "."));
				// IsConfirmed comes back from the hidden field, so a confirmation started on one
				// post is still known on the next one.
				IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
				IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
				Gx_mode = cgiGet( "Mode");
				// This is the number of grid rows the previous render wrote, because
				// RenderHtmlCloseForm posts nGXsfl_86_idx under this name. It bounds the row loops
				// in Draw and ConfirmValues0N0.
				nRC_Gridrechazosdgiee_level1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Gridrechazosdgiee_level1"), ",", "."));
				/* Read variables values. */
				A1EmpresaId = (long)(context.localUtil.CToN( cgiGet( edtEmpresaId_Internalname), ",", "."));
				A363RechazosDGIEEId = (long)(context.localUtil.CToN( cgiGet( edtRechazosDGIEEId_Internalname), ",", "."));
				A364RechazosDGIEERUTEmisor = (long)(context.localUtil.CToN( cgiGet( edtRechazosDGIEERUTEmisor_Internalname), ",", "."));
				A365RechazosDGIEERUTReceptor = (long)(context.localUtil.CToN( cgiGet( edtRechazosDGIEERUTReceptor_Internalname), ",", "."));
				A366RechazosDGIEECantCFEAnulados = (short)(context.localUtil.CToN( cgiGet( edtRechazosDGIEECantCFEAnulados_Internalname), ",", "."));
				A367RechazosDGIEEIdComunicacion = (long)(context.localUtil.CToN( cgiGet( edtRechazosDGIEEIdComunicacion_Internalname), ",", "."));
				// The XML field is taken as raw text, with no numeric parsing or check.
				A368RechazosDGIEEXML = cgiGet( edtRechazosDGIEEXML_Internalname);
				A377RechazosDGIEEXMLProcesado = (short)(context.localUtil.CToN( cgiGet( edtRechazosDGIEEXMLProcesado_Internalname), ",", "."));
				A376RechazosDGIEEExterno = (short)(context.localUtil.CToN( cgiGet( edtRechazosDGIEEExterno_Internalname), ",", "."));
			}
			else
			{
				// A request without a mode is treated as an insert, so an empty form is shown and
				// no record is read.
				if ( StringUtil.Len( Gx_mode) == 0 )
				{
					Gx_mode = "INS";
				}
				A1EmpresaId = wcpOA1EmpresaId;
				A363RechazosDGIEEId = wcpOA363RechazosDGIEEId;
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					// getByPrimaryKey uses the two keys just copied from the URL. RcdFound58 equal
					// to 0 means the record was not found, and the key-not-found message is
					// attached to the EMPRESAID field.
					getByPrimaryKey( ) ;
					if ( RcdFound58 == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), 1, "EMPRESAID");
						AnyError = 1;
					}
				}
			}
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Works only on a POST. An explicit button event takes priority; with no event, a changed
		/// key triggers a reload of the screen for that key.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read Transaction buttons. */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// An event name is a one-character type followed by a name ending in ".". For
					// example, "EENTER." splits into type "E" and "ENTER.", loses its dot, and
					// calls btn_enter. Event names of any other shape are ignored.
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
					if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
					{
						sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
						// wbHandled is set for every "E" event that ends with a dot, even when its
						// name matches none of the branches below.
						context.wbHandled = 1;
						if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
						{
							btn_enter( ) ;
						}
						else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
						{
							btn_cancel( ) ;
						}
						else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
						{
							btn_delete( ) ;
						}
						else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
						{
							btn_first( ) ;
						}
						else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
						{
							btn_previous( ) ;
						}
						else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
						{
							btn_next( ) ;
						}
						else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
						{
							btn_last( ) ;
						}
					}
				}
				else if ( ( A1EmpresaId != Z1EmpresaId ) || ( A363RechazosDGIEEId != Z363RechazosDGIEEId ) )
				{
					nKeyPressed = 2;
					AfterKeyLoadScreen( ) ;
				}
			}
		}

		protected void Draw( )
		{
			// In display and delete modes the attributes are disabled before anything is written,
			// so the record cannot be edited.
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes0N58( ) ;
			}
			// Each toolbar image carries the event string that Process decodes, such as "EFIRST.".
			// Images with an empty event string only draw a separator or the select icon.
			context.WriteHtmlText( "<div id=\""+divSectiontoolbar_Internalname+"\" class=\"ToolbarMain\"><table id=\""+tblTabletoolbar_Internalname+"\"><tr><td>") ;
			GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, "Resources/first.gif", "Primero", "EFIRST.", 1, imgBtn_first_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, "Resources/separator.gif", "", "", 1, imgBtn_first_separator_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, "Resources/previous.gif", "Anterior", "EPREVIOUS.", 1, imgBtn_previous_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, "Resources/separator.gif", "", "", 1, imgBtn_previous_separator_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, "Resources/next.gif", "Siguiente", "ENEXT.", 1, imgBtn_next_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, "Resources/separator.gif", "", "", 1, imgBtn_next_separator_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, "Resources/last.gif", "Último", "ELAST.", 1, imgBtn_last_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, "Resources/separator.gif", "", "", 1, imgBtn_last_separator_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, "Resources/select.gif", "Seleccionar", "", 1, imgBtn_select_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, "Resources/separator.gif", "", "", 1, imgBtn_select_separator_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, "Resources/enter.gif", "Confirmar", "EENTER.", imgBtn_enter2_Enabled, imgBtn_enter2_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, "Resources/separator.gif", "", "", 1, imgBtn_enter2_separator_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, "Resources/cancel.gif", "Cancelar", "ECANCEL.", 1, imgBtn_cancel2_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, "Resources/separator.gif", "", "", 1, imgBtn_cancel2_separator_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, "Resources/delete.gif", "Eliminar", "EDELETE.", imgBtn_delete2_Enabled, imgBtn_delete2_Visible);
			GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, "Resources/separator.gif", "", "", 1, imgBtn_delete2_separator_Visible);
			context.WriteHtmlText( "</td></tr></table></div>") ;
			context.WriteHtmlText( "<table id=\""+tblTablemain_Internalname+"\"><tr><td>") ;
			GxWebStd.gx_msg_list( context);
			context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">"+Form.Caption+"</legend>") ;
			context.WriteHtmlText( "<table id=\""+tblTable1_Internalname+"\"><tr><td><table id=\""+tblTable2_Internalname+"\"><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockempresaid_Internalname, "Empresa Id", "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Each number is written left-trimmed with zero decimals, at a width that follows its
			// field: 18 digits for the company id and the communication id, 12 for the record id
			// and both RUT fields, 4 for the count, and 1 for the two flag fields.
			GxWebStd.gx_single_line_edit( context, edtEmpresaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpresaId), 18, 0, ",", "")), edtEmpresaId_Enabled);
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrechazosdgieeid_Internalname, "Rechazos DGIEEId", "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtRechazosDGIEEId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A363RechazosDGIEEId), 12, 0, ",", "")), edtRechazosDGIEEId_Enabled);
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrechazosdgieerutemisor_Internalname, "Rechazos DGIEERUTEmisor", "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtRechazosDGIEERUTEmisor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A364RechazosDGIEERUTEmisor), 12, 0, ",", "")), edtRechazosDGIEERUTEmisor_Enabled);
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrechazosdgieerutreceptor_Internalname, "Rechazos DGIEERUTReceptor", "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtRechazosDGIEERUTReceptor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A365RechazosDGIEERUTReceptor), 12, 0, ",", "")), edtRechazosDGIEERUTReceptor_Enabled);
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrechazosdgieecantcfeanulados_Internalname, "Rechazos DGIEECant CFEAnulados", "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtRechazosDGIEECantCFEAnulados_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A366RechazosDGIEECantCFEAnulados), 4, 0, ",", "")), edtRechazosDGIEECantCFEAnulados_Enabled);
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrechazosdgieeidcomunicacion_Internalname, "Rechazos DGIEEId Comunicacion", "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtRechazosDGIEEIdComunicacion_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A367RechazosDGIEEIdComunicacion), 18, 0, ",", "")), edtRechazosDGIEEIdComunicacion_Enabled);
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrechazosdgieexml_Internalname, "Rechazos DGIEEXML", "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// The XML value goes into a textarea and not a single-line edit, so multi-line content
			// keeps its line breaks.
			GxWebStd.gx_html_textarea( context, edtRechazosDGIEEXML_Internalname, A368RechazosDGIEEXML, edtRechazosDGIEEXML_Enabled);
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrechazosdgieexmlprocesado_Internalname, "Rechazos DGIEEXMLProcesado", "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtRechazosDGIEEXMLProcesado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A377RechazosDGIEEXMLProcesado), 1, 0, ",", "")), edtRechazosDGIEEXMLProcesado_Enabled);
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrechazosdgieeexterno_Internalname, "Rechazos DGIEEExterno", "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtRechazosDGIEEExterno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A376RechazosDGIEEExterno), 1, 0, ",", "")), edtRechazosDGIEEExterno_Enabled);
			context.WriteHtmlText( "</td></tr></table></td></tr><tr><td><table id=\""+tblTable3_Internalname+"\"><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTitlelevel1_Internalname, "Rechazos DGIEECFE", "SubTitle");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			/*  Grid Control  */
			Gridrechazosdgiee_level1Container.AddObjectProperty("GridName", "Gridrechazosdgiee_level1");
			Gridrechazosdgiee_level1Container.AddObjectProperty("Class", subGridrechazosdgiee_level1_Class);
			Gridrechazosdgiee_level1Column = new GXWebColumn();
			Gridrechazosdgiee_level1Column.AddObjectProperty("Title", "Rechazos DGIEELin Id");
			Gridrechazosdgiee_level1Container.AddColumnProperties(Gridrechazosdgiee_level1Column);
			Gridrechazosdgiee_level1Column = new GXWebColumn();
			Gridrechazosdgiee_level1Column.AddObjectProperty("Title", "Rechazos DGIEELin Tipo CFE");
			Gridrechazosdgiee_level1Container.AddColumnProperties(Gridrechazosdgiee_level1Column);
			Gridrechazosdgiee_level1Column = new GXWebColumn();
			Gridrechazosdgiee_level1Column.AddObjectProperty("Title", "Rechazos DGIEELin Serie");
			Gridrechazosdgiee_level1Container.AddColumnProperties(Gridrechazosdgiee_level1Column);
			Gridrechazosdgiee_level1Column = new GXWebColumn();
			Gridrechazosdgiee_level1Column.AddObjectProperty("Title", "Rechazos DGIEELin Nro CFE");
			Gridrechazosdgiee_level1Container.AddColumnProperties(Gridrechazosdgiee_level1Column);
			Gridrechazosdgiee_level1Column = new GXWebColumn();
			Gridrechazosdgiee_level1Column.AddObjectProperty("Title", "Rechazos DGIEELin Fecha CFE");
			Gridrechazosdgiee_level1Container.AddColumnProperties(Gridrechazosdgiee_level1Column);
			Gridrechazosdgiee_level1Column = new GXWebColumn();
			Gridrechazosdgiee_level1Column.AddObjectProperty("Title", "Rechazos DGIEELin Motivo_Cod");
			Gridrechazosdgiee_level1Container.AddColumnProperties(Gridrechazosdgiee_level1Column);
			Gridrechazosdgiee_level1Column = new GXWebColumn();
			Gridrechazosdgiee_level1Column.AddObjectProperty("Title", "Rechazos DGIEELin Motivo_Glosa");
			Gridrechazosdgiee_level1Container.AddColumnProperties(Gridrechazosdgiee_level1Column);
			// The mode is saved because the blank-row branch switches it to "INS". It is restored
			// after the grid so that the buttons and the hidden Mode field show the header's real
			// mode.
			sMode59 = Gx_mode;
			// nGXsfl_86_idx counts the rows written in this render. RenderHtmlCloseForm sends it
			// back as nRC_Gridrechazosdgiee_level1.
			nGXsfl_86_idx = 0;
			// Posted rows are shown again as typed on a non-Ajax POST outside delete mode, either
			// when no button was pressed or when Enter was pressed and either failed or
			// IsConfirmed is 1. Navigation, Cancel, key changes, GET requests and delete mode
			// reload the rows from storage instead.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! isAjaxCallMode( ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) && ( ( nKeyPressed == 0 ) || ( ( nKeyPressed == 1 ) && ( ( AnyError != 0 ) || ( IsConfirmed == 1 ) ) ) ) )
			{
				/* Display the rows as posted */
				while ( nGXsfl_86_idx < nRC_Gridrechazosdgiee_level1 )
				{
					// ReadRow0N59 advances the index before reading, so the loop runs exactly nRC
					// times. For example, nRC 7 reads and re-sends rows "0001" through "0007".
					ReadRow0N59( ) ;
					SendRow0N59( ) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					/* Display stored records */
					ScanStart0N59( ) ;
					while ( RcdFound59 != 0 )
					{
						init_level_properties59( ) ;
						getByPrimaryKey0N59( ) ;
						nRcdExists_59 = 1;
						nIsMod_59 = 0;
						nRcdDeleted_59 = 0;
						AddRow0N59( ) ;
						ScanNext0N59( ) ;
					}
					ScanEnd0N59( ) ;
				}
				// Only insert and update modes get blank rows for new lines. Display and delete
				// modes show just the stored rows.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
				{
					/* Blank rows for new lines */
					Gx_mode = "INS";
					// Five blank rows are always appended. For example, updating a record with 3
					// stored lines renders 8 rows, and the next post returns 8 as the row count.
					nBlankRcdCount59 = 5;
					while ( nBlankRcdCount59 > 0 )
					{
						standaloneModal0N59( ) ;
						InitAll0N59( ) ;
						init_level_properties59( ) ;
						nRcdExists_59 = 0;
						nIsMod_59 = 0;
						nRcdDeleted_59 = 0;
						AddRow0N59( ) ;
						nBlankRcdCount59 = (short)(nBlankRcdCount59-1);
					}
				}
			}
			Gx_mode = sMode59;
			// The grid is emitted once, after all of its rows have been added to the container.
			GxWebStd.gx_grid( context, Gridrechazosdgiee_level1Container);
			context.WriteHtmlText( "</td></tr></table></td></tr><tr><td>") ;
			// These buttons reuse the enabled flags of the toolbar Enter and Delete images, so
			// both controls are always enabled or disabled together.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Enabled, bttBtn_enter_Visible);
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", 1, bttBtn_cancel_Visible);
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Enabled, bttBtn_delete_Visible);
			context.WriteHtmlText( "</td></tr></table></fieldset></td></tr></table>") ;
		}

		/// <summary>
		/// Adds one grid row built from the current line values. It then writes hidden fields
		/// suffixed with the row index: the Z values, the ZT_ values and three row-state flags.
		/// ReadRow0N59 reads these back by the same names, so the names must stay in step with it.
		/// </summary>
		protected void SendRow0N59( )
		{
			Gridrechazosdgiee_level1Row = new GXWebRow();
			Gridrechazosdgiee_level1Row.AddColumnProperties(edtRechazosDGIEELinId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A369RechazosDGIEELinId), 4, 0, ",", "")), edtRechazosDGIEELinId_Enabled);
			Gridrechazosdgiee_level1Row.AddColumnProperties(edtRechazosDGIEELinTipoCFE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A370RechazosDGIEELinTipoCFE), 3, 0, ",", "")), edtRechazosDGIEELinTipoCFE_Enabled);
			Gridrechazosdgiee_level1Row.AddColumnProperties(edtRechazosDGIEELinSerie_Internalname, StringUtil.RTrim( A371RechazosDGIEELinSerie), edtRechazosDGIEELinSerie_Enabled);
			Gridrechazosdgiee_level1Row.AddColumnProperties(edtRechazosDGIEELinNroCFE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A372RechazosDGIEELinNroCFE), 7, 0, ",", "")), edtRechazosDGIEELinNroCFE_Enabled);
			// The visible date uses the "99/99/99" format, while the hidden Z date is written with
			// DToC. ReadRow0N59 parses them with CToD modes 2 and 0 respectively.
			Gridrechazosdgiee_level1Row.AddColumnProperties(edtRechazosDGIEELinFechaCFE_Internalname, context.localUtil.Format(A373RechazosDGIEELinFechaCFE, "99/99/99"), edtRechazosDGIEELinFechaCFE_Enabled);
			Gridrechazosdgiee_level1Row.AddColumnProperties(edtRechazosDGIEELinMotivo_Cod_Internalname, StringUtil.RTrim( A374RechazosDGIEELinMotivo_Cod), edtRechazosDGIEELinMotivo_Cod_Enabled);
			Gridrechazosdgiee_level1Row.AddColumnProperties(edtRechazosDGIEELinMotivo_Glosa_Internalname, StringUtil.RTrim( A375RechazosDGIEELinMotivo_Glosa), edtRechazosDGIEELinMotivo_Glosa_Enabled);
			Gridrechazosdgiee_level1Container.AddRow(Gridrechazosdgiee_level1Row);
			GxWebStd.gx_hidden_field( context, "Z369RechazosDGIEELinId_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z369RechazosDGIEELinId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z370RechazosDGIEELinTipoCFE_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z370RechazosDGIEELinTipoCFE), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z371RechazosDGIEELinSerie_"+sGXsfl_86_idx, StringUtil.RTrim( Z371RechazosDGIEELinSerie));
			GxWebStd.gx_hidden_field( context, "Z372RechazosDGIEELinNroCFE_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z372RechazosDGIEELinNroCFE), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z373RechazosDGIEELinFechaCFE_"+sGXsfl_86_idx, context.localUtil.DToC( Z373RechazosDGIEELinFechaCFE, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z374RechazosDGIEELinMotivo_Cod_"+sGXsfl_86_idx, StringUtil.RTrim( Z374RechazosDGIEELinMotivo_Cod));
			GxWebStd.gx_hidden_field( context, "Z375RechazosDGIEELinMotivo_Glosa_"+sGXsfl_86_idx, StringUtil.RTrim( Z375RechazosDGIEELinMotivo_Glosa));
			// The ZT_ fields are not computed here. Whatever value was posted under each ZT_ name
			// is echoed unchanged, and ConfirmValues0N0 later copies it into the matching Z field.
			GxWebStd.gx_hidden_field( context, "ZT_"+"Z369RechazosDGIEELinId_"+sGXsfl_86_idx, cgiGet( "ZT_"+"Z369RechazosDGIEELinId_"+sGXsfl_86_idx));
			GxWebStd.gx_hidden_field( context, "ZT_"+"Z370RechazosDGIEELinTipoCFE_"+sGXsfl_86_idx, cgiGet( "ZT_"+"Z370RechazosDGIEELinTipoCFE_"+sGXsfl_86_idx));
			GxWebStd.gx_hidden_field( context, "ZT_"+"Z371RechazosDGIEELinSerie_"+sGXsfl_86_idx, cgiGet( "ZT_"+"Z371RechazosDGIEELinSerie_"+sGXsfl_86_idx));
			GxWebStd.gx_hidden_field( context, "ZT_"+"Z372RechazosDGIEELinNroCFE_"+sGXsfl_86_idx, cgiGet( "ZT_"+"Z372RechazosDGIEELinNroCFE_"+sGXsfl_86_idx));
			GxWebStd.gx_hidden_field( context, "ZT_"+"Z373RechazosDGIEELinFechaCFE_"+sGXsfl_86_idx, cgiGet( "ZT_"+"Z373RechazosDGIEELinFechaCFE_"+sGXsfl_86_idx));
			GxWebStd.gx_hidden_field( context, "ZT_"+"Z374RechazosDGIEELinMotivo_Cod_"+sGXsfl_86_idx, cgiGet( "ZT_"+"Z374RechazosDGIEELinMotivo_Cod_"+sGXsfl_86_idx));
			GxWebStd.gx_hidden_field( context, "ZT_"+"Z375RechazosDGIEELinMotivo_Glosa_"+sGXsfl_86_idx, cgiGet( "ZT_"+"Z375RechazosDGIEELinMotivo_Glosa_"+sGXsfl_86_idx));
			// The deleted, exists and modified flags are written as plain numbers so that
			// ReadRow0N59 can parse them back with CToN.
			GxWebStd.gx_hidden_field( context, "nRcdDeleted_59_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_59), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRcdExists_59_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_59), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nIsMod_59_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_59), 4, 0, ",", "")));
		}

		/// <summary>
		/// Runs after every Enter. The end-of-transaction message and the resets happen only when
		/// trnEnded is 1.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				// trnEnded is cleared right after the message is queued, so a later post does not
				// show the same message again.
				GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "");
				trnEnded = 0;
				// After a successful insert the whole header is cleared, leaving the form ready
				// for the next new record. After an update the values stay on screen.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					/* Clear variables for new insertion. */
					InitAll0N58( ) ;
				}
				standaloneNotModal( ) ;
				standaloneModal( ) ;
			}
			// endTrnMsgTxt is cleared even when no transaction ended, so a stale message cannot
			// carry over to a later post.
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// Decides what Enter does from three things: whether GetKey0N58 found the key
		/// (RcdFound58), the mode, and whether the key differs from its Z copy. Inserts, updates
		/// and deletes run only when the posted IsConfirmed is 1. Otherwise CONFIRM_0N0 is called
		/// and nothing is written on this post.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0N58( ) ;
			if ( RcdFound58 == 1 )
			{
				// The key already exists, so an insert with that key is refused as a duplicate.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "EMPRESAID");
					AnyError = 1;
					GX_FocusControl = edtEmpresaId_Internalname;
				}
				else if ( ( A1EmpresaId != Z1EmpresaId ) || ( A363RechazosDGIEEId != Z363RechazosDGIEEId ) )
				{
					// The key is put back to the loaded values, so the form keeps showing the
					// record that was read. The user must load the new key before updating it.
					A1EmpresaId = Z1EmpresaId;
					A363RechazosDGIEEId = Z363RechazosDGIEEId;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "EMPRESAID");
					AnyError = 1;
					GX_FocusControl = edtEmpresaId_Internalname;
				}
				else if ( IsConfirmed == 0 )
				{
					CONFIRM_0N0( ) ;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					// A delete reaches this point only after btn_delete has set DLT mode and a
					// later Enter arrives with IsConfirmed 1.
					ConfirmValues0N0( ) ;
					delete( ) ;
				}
				else
				{
					// Any other mode that finds an existing, unchanged key becomes an update, with
					// the ZT_ line values confirmed into the Z fields first.
					Gx_mode = "UPD";
					ConfirmValues0N0( ) ;
					/* Update record */
					Update0N58( ) ;
				}
			}
			else if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) && ( A1EmpresaId == Z1EmpresaId ) && ( A363RechazosDGIEEId == Z363RechazosDGIEEId ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "EMPRESAID");
				AnyError = 1;
				GX_FocusControl = edtEmpresaId_Internalname;
			}
			else
			{
				// Every remaining case becomes an insert. This includes a changed key in update
				// mode that GetKey0N58 does not find.
				Gx_mode = "INS";
				if ( IsConfirmed == 0 )
				{
					CONFIRM_0N0( ) ;
				}
				else
				{
					ConfirmValues0N0( ) ;
					/* Insert record */
					Insert0N58( ) ;
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Does not delete anything. It switches to DLT and asks for confirmation, and btn_enter
		/// performs the delete once IsConfirmed is 1.
		/// </summary>
		protected void btn_delete( )
		{
			nKeyPressed = 1;
			// A key edited after loading cannot be deleted. The loaded key is restored and an
			// error is raised instead.
			if ( ( A1EmpresaId != Z1EmpresaId ) || ( A363RechazosDGIEEId != Z363RechazosDGIEEId ) )
			{
				A1EmpresaId = Z1EmpresaId;
				A363RechazosDGIEEId = Z363RechazosDGIEEId;
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "EMPRESAID");
				AnyError = 1;
			}
			else
			{
				Gx_mode = "DLT";
				CONFIRM_0N0( ) ;
			}
		}

		/// <summary>
		/// Discards the user's edits and any pending confirmation by restoring the loaded key from
		/// Z and reading that record again.
		/// </summary>
		protected void btn_cancel( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			A1EmpresaId = Z1EmpresaId;
			A363RechazosDGIEEId = Z363RechazosDGIEEId;
			getEqualNoModal( ) ;
			// If the record is gone, every field is cleared rather than leaving stale values on
			// screen.
			if ( RcdFound58 == 0 )
			{
				InitAll0N58( ) ;
			}
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// ScanStart0N58 is followed at once by ScanEnd0N58, so only the first scanned position is
		/// used. ShowMoved0N58 then shows that record, or the no-records message.
		/// </summary>
		protected void btn_first( )
		{
			ScanStart0N58( ) ;
			ScanEnd0N58( ) ;
			ShowMoved0N58( ) ;
		}

		protected void btn_previous( )
		{
			move_previous( ) ;
			ShowMoved0N58( ) ;
		}

		protected void btn_next( )
		{
			move_next( ) ;
			ShowMoved0N58( ) ;
		}

		/// <summary>
		/// Steps the scan until RcdFound58 drops to 0. For example, with 3 records ScanNext0N58
		/// runs three times, and the third call ends the loop.
		/// </summary>
		protected void btn_last( )
		{
			ScanStart0N58( ) ;
			if ( RcdFound58 != 0 )
			{
				while ( RcdFound58 != 0 )
				{
					ScanNext0N58( ) ;
				}
				// The loop always exits with RcdFound58 at 0, so it is set back to 1. Otherwise
				// ShowMoved0N58 would report an empty table when records were scanned.
				RcdFound58 = 1;
			}
			ScanEnd0N58( ) ;
			ShowMoved0N58( ) ;
		}

		/// <summary>
		/// Shared ending of the four navigation buttons. nKeyPressed 2 makes Draw load stored grid
		/// rows, and clearing IsConfirmed drops any pending confirmation.
		/// </summary>
		protected void ShowMoved0N58( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			if ( RcdFound58 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				// A record found by navigation is opened in update mode. When none is found, the
				// mode is left unchanged and only the message is added.
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Reads one posted grid row into the line fields. It first advances the row index, so
		/// Draw's loop reads rows 1 to nRC in order. A value that fails its check still lets the
		/// row be read: an error is recorded, focus moves to that cell, and the field is set to 0
		/// or DateTime.MinValue.
		/// </summary>
		protected void ReadRow0N59( )
		{
			nGXsfl_86_idx = (short)(nGXsfl_86_idx+1);
			// The suffix is the index left-padded to four digits. For example, index 3 gives
			// "0003", so the line id control is "RECHAZOSDGIEELINID_0003".
			sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_86_idx), 4, 0)), 4, "0");
			edtRechazosDGIEELinId_Internalname = "RECHAZOSDGIEELINID_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinTipoCFE_Internalname = "RECHAZOSDGIEELINTIPOCFE_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinSerie_Internalname = "RECHAZOSDGIEELINSERIE_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinNroCFE_Internalname = "RECHAZOSDGIEELINNROCFE_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinFechaCFE_Internalname = "RECHAZOSDGIEELINFECHACFE_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinMotivo_Cod_Internalname = "RECHAZOSDGIEELINMOTIVO_COD_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinMotivo_Glosa_Internalname = "RECHAZOSDGIEELINMOTIVO_GLOSA_"+sGXsfl_86_idx ;
			// The enabled state of each cell is posted back per row, so every row keeps the state
			// it was last rendered with.
			edtRechazosDGIEELinId_Enabled = (int)(context.localUtil.CToN( cgiGet( "RECHAZOSDGIEELINID_"+sGXsfl_86_idx+"Enabled"), ",", "."));
			edtRechazosDGIEELinTipoCFE_Enabled = (int)(context.localUtil.CToN( cgiGet( "RECHAZOSDGIEELINTIPOCFE_"+sGXsfl_86_idx+"Enabled"), ",", "."));
			edtRechazosDGIEELinSerie_Enabled = (int)(context.localUtil.CToN( cgiGet( "RECHAZOSDGIEELINSERIE_"+sGXsfl_86_idx+"Enabled"), ",", "."));
			edtRechazosDGIEELinNroCFE_Enabled = (int)(context.localUtil.CToN( cgiGet( "RECHAZOSDGIEELINNROCFE_"+sGXsfl_86_idx+"Enabled"), ",", "."));
			edtRechazosDGIEELinFechaCFE_Enabled = (int)(context.localUtil.CToN( cgiGet( "RECHAZOSDGIEELINFECHACFE_"+sGXsfl_86_idx+"Enabled"), ",", "."));
			edtRechazosDGIEELinMotivo_Cod_Enabled = (int)(context.localUtil.CToN( cgiGet( "RECHAZOSDGIEELINMOTIVO_COD_"+sGXsfl_86_idx+"Enabled"), ",", "."));
			edtRechazosDGIEELinMotivo_Glosa_Enabled = (int)(context.localUtil.CToN( cgiGet( "RECHAZOSDGIEELINMOTIVO_GLOSA_"+sGXsfl_86_idx+"Enabled"), ",", "."));
			// Line ids must lie in 0 to 9999. For example, 10000 fails, adds a badnum message for
			// RECHAZOSDGIEELINID, sets AnyError and stores 0.
			if ( ! ( ( context.localUtil.CToN( cgiGet( edtRechazosDGIEELinId_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtRechazosDGIEELinId_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RECHAZOSDGIEELINID");
				AnyError = 1;
				GX_FocusControl = edtRechazosDGIEELinId_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A369RechazosDGIEELinId = 0;
			}
			else
			{
				A369RechazosDGIEELinId = (short)(context.localUtil.CToN( cgiGet( edtRechazosDGIEELinId_Internalname), ",", "."));
			}
			// The line CFE type must lie in 0 to 999. Out-of-range input follows the same error
			// path and is stored as 0.
			if ( ! ( ( context.localUtil.CToN( cgiGet( edtRechazosDGIEELinTipoCFE_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtRechazosDGIEELinTipoCFE_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RECHAZOSDGIEELINTIPOCFE");
				AnyError = 1;
				GX_FocusControl = edtRechazosDGIEELinTipoCFE_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A370RechazosDGIEELinTipoCFE = 0;
			}
			else
			{
				A370RechazosDGIEELinTipoCFE = (short)(context.localUtil.CToN( cgiGet( edtRechazosDGIEELinTipoCFE_Internalname), ",", "."));
			}
			// Serie, Motivo_Cod and Motivo_Glosa are text values taken as posted, with no check.
			A371RechazosDGIEELinSerie = cgiGet( edtRechazosDGIEELinSerie_Internalname);
			// The line CFE number must lie in 0 to 9999999, which fits the int it is stored in.
			if ( ! ( ( context.localUtil.CToN( cgiGet( edtRechazosDGIEELinNroCFE_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtRechazosDGIEELinNroCFE_Internalname), ",", ".") <= Convert.ToDecimal( 9999999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RECHAZOSDGIEELINNROCFE");
				AnyError = 1;
				GX_FocusControl = edtRechazosDGIEELinNroCFE_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A372RechazosDGIEELinNroCFE = 0;
			}
			else
			{
				A372RechazosDGIEELinNroCFE = (int)(context.localUtil.CToN( cgiGet( edtRechazosDGIEELinNroCFE_Internalname), ",", "."));
			}
			// VCDate returning 0 means the text is not a valid date in format 2. The error message
			// names the field, and the date becomes DateTime.MinValue.
			if ( context.localUtil.VCDate( cgiGet( edtRechazosDGIEELinFechaCFE_Internalname), 2) == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Rechazos DGIEELin Fecha CFE"}), 1, "RECHAZOSDGIEELINFECHACFE");
				AnyError = 1;
				GX_FocusControl = edtRechazosDGIEELinFechaCFE_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A373RechazosDGIEELinFechaCFE = DateTime.MinValue;
			}
			else
			{
				A373RechazosDGIEELinFechaCFE = context.localUtil.CToD( cgiGet( edtRechazosDGIEELinFechaCFE_Internalname), 2);
			}
			A374RechazosDGIEELinMotivo_Cod = cgiGet( edtRechazosDGIEELinMotivo_Cod_Internalname);
			A375RechazosDGIEELinMotivo_Glosa = cgiGet( edtRechazosDGIEELinMotivo_Glosa_Internalname);
			// GXCCtl holds the hidden field name for the current row. The Z values read here are
			// the ones SendRow0N59 wrote under the same names.
			GXCCtl = "Z369RechazosDGIEELinId_" + sGXsfl_86_idx ;
			Z369RechazosDGIEELinId = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z370RechazosDGIEELinTipoCFE_" + sGXsfl_86_idx ;
			Z370RechazosDGIEELinTipoCFE = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z371RechazosDGIEELinSerie_" + sGXsfl_86_idx ;
			Z371RechazosDGIEELinSerie = cgiGet( GXCCtl);
			GXCCtl = "Z372RechazosDGIEELinNroCFE_" + sGXsfl_86_idx ;
			Z372RechazosDGIEELinNroCFE = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z373RechazosDGIEELinFechaCFE_" + sGXsfl_86_idx ;
			Z373RechazosDGIEELinFechaCFE = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z374RechazosDGIEELinMotivo_Cod_" + sGXsfl_86_idx ;
			Z374RechazosDGIEELinMotivo_Cod = cgiGet( GXCCtl);
			GXCCtl = "Z375RechazosDGIEELinMotivo_Glosa_" + sGXsfl_86_idx ;
			Z375RechazosDGIEELinMotivo_Glosa = cgiGet( GXCCtl);
			// The row-state flags are restored so later steps know whether this row came from
			// storage, was edited or was marked deleted.
			GXCCtl = "nRcdDeleted_59_" + sGXsfl_86_idx ;
			nRcdDeleted_59 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_59_" + sGXsfl_86_idx ;
			nRcdExists_59 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_59_" + sGXsfl_86_idx ;
			nIsMod_59 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Captures the starting enabled state of the line id cell, so init_level_properties59 can
		/// reset each row to it.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtRechazosDGIEELinId_Enabled = edtRechazosDGIEELinId_Enabled;
		}

		/// <summary>
		/// Runs just before an insert, update or delete. For each posted row from 1 to nRC, it
		/// replaces the Z field with the posted ZT_ value and removes the ZT_ field. Processing
		/// that follows then sees the ZT_ values as the Z values.
		/// </summary>
		protected void ConfirmValues0N0( )
		{
			// Resetting to 0 also points the control names at row "0000" before the loop, so they
			// are set even when nRC is 0 and the loop does not run.
			nGXsfl_86_idx = 0;
			sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_86_idx), 4, 0)), 4, "0");
			edtRechazosDGIEELinId_Internalname = "RECHAZOSDGIEELINID_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinTipoCFE_Internalname = "RECHAZOSDGIEELINTIPOCFE_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinSerie_Internalname = "RECHAZOSDGIEELINSERIE_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinNroCFE_Internalname = "RECHAZOSDGIEELINNROCFE_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinFechaCFE_Internalname = "RECHAZOSDGIEELINFECHACFE_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinMotivo_Cod_Internalname = "RECHAZOSDGIEELINMOTIVO_COD_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinMotivo_Glosa_Internalname = "RECHAZOSDGIEELINMOTIVO_GLOSA_"+sGXsfl_86_idx ;
			while ( nGXsfl_86_idx < nRC_Gridrechazosdgiee_level1 )
			{
				nGXsfl_86_idx = (short)(nGXsfl_86_idx+1);
				sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_86_idx), 4, 0)), 4, "0");
				edtRechazosDGIEELinId_Internalname = "RECHAZOSDGIEELINID_"+sGXsfl_86_idx ;
				edtRechazosDGIEELinTipoCFE_Internalname = "RECHAZOSDGIEELINTIPOCFE_"+sGXsfl_86_idx ;
				edtRechazosDGIEELinSerie_Internalname = "RECHAZOSDGIEELINSERIE_"+sGXsfl_86_idx ;
				edtRechazosDGIEELinNroCFE_Internalname = "RECHAZOSDGIEELINNROCFE_"+sGXsfl_86_idx ;
				edtRechazosDGIEELinFechaCFE_Internalname = "RECHAZOSDGIEELINFECHACFE_"+sGXsfl_86_idx ;
				edtRechazosDGIEELinMotivo_Cod_Internalname = "RECHAZOSDGIEELINMOTIVO_COD_"+sGXsfl_86_idx ;
				edtRechazosDGIEELinMotivo_Glosa_Internalname = "RECHAZOSDGIEELINMOTIVO_GLOSA_"+sGXsfl_86_idx ;
				ChangePostValue( "Z369RechazosDGIEELinId_"+sGXsfl_86_idx, cgiGet( "ZT_Z369RechazosDGIEELinId_"+sGXsfl_86_idx)) ;
				DeletePostValue( "ZT_Z369RechazosDGIEELinId_"+sGXsfl_86_idx) ;
				ChangePostValue( "Z370RechazosDGIEELinTipoCFE_"+sGXsfl_86_idx, cgiGet( "ZT_Z370RechazosDGIEELinTipoCFE_"+sGXsfl_86_idx)) ;
				DeletePostValue( "ZT_Z370RechazosDGIEELinTipoCFE_"+sGXsfl_86_idx) ;
				ChangePostValue( "Z371RechazosDGIEELinSerie_"+sGXsfl_86_idx, cgiGet( "ZT_Z371RechazosDGIEELinSerie_"+sGXsfl_86_idx)) ;
				DeletePostValue( "ZT_Z371RechazosDGIEELinSerie_"+sGXsfl_86_idx) ;
				ChangePostValue( "Z372RechazosDGIEELinNroCFE_"+sGXsfl_86_idx, cgiGet( "ZT_Z372RechazosDGIEELinNroCFE_"+sGXsfl_86_idx)) ;
				DeletePostValue( "ZT_Z372RechazosDGIEELinNroCFE_"+sGXsfl_86_idx) ;
				ChangePostValue( "Z373RechazosDGIEELinFechaCFE_"+sGXsfl_86_idx, cgiGet( "ZT_Z373RechazosDGIEELinFechaCFE_"+sGXsfl_86_idx)) ;
				DeletePostValue( "ZT_Z373RechazosDGIEELinFechaCFE_"+sGXsfl_86_idx) ;
				ChangePostValue( "Z374RechazosDGIEELinMotivo_Cod_"+sGXsfl_86_idx, cgiGet( "ZT_Z374RechazosDGIEELinMotivo_Cod_"+sGXsfl_86_idx)) ;
				DeletePostValue( "ZT_Z374RechazosDGIEELinMotivo_Cod_"+sGXsfl_86_idx) ;
				ChangePostValue( "Z375RechazosDGIEELinMotivo_Glosa_"+sGXsfl_86_idx, cgiGet( "ZT_Z375RechazosDGIEELinMotivo_Glosa_"+sGXsfl_86_idx)) ;
				DeletePostValue( "ZT_Z375RechazosDGIEELinMotivo_Glosa_"+sGXsfl_86_idx) ;
			}
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// Writes the head and the opening of the body and form. The script set depends on whether
		/// the client is a smart device, and the calendar scripts are added in every case.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A base href is written only when sDynURL is non-empty, so relative links resolve
			// against it.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxcfg.js", "?20226910544195");
			}
			else
			{
				context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxapiSD.js", "?" + context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxfxSD.js", "?" + context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxhtmlSD.js", "?" + context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxtypesSD.js", "?" + context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxpopupSD.js", "?" + context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxfrmutlSD.js", "?" + context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxgridSD.js", "?" + context.GetBuildNumber( 80183));
				context.AddJavascriptSource("JavaScripTableSD.js", "?" + context.GetBuildNumber( 80183));
				context.AddJavascriptSource("rijndaelSD.js", "?" + context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxgralSD.js", "?" + context.GetBuildNumber( 80183));
				context.AddJavascriptSource("gxcfg.js", "?" + context.GetBuildNumber( 80183));
			}
			context.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber( 80183));
			context.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber( 80183));
			context.AddJavascriptSource("calendar-es.js", "?" + context.GetBuildNumber( 80183));
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// The key handlers on the body pass keyboard input to the client-side gx.evt script.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" ;
			context.WriteHtmlText( "<body") ;
			// The body starts with zero opacity and uses the form's back colour. A background
			// image is added only when Form.Background has non-blank text.
			context.WriteHtmlText( " "+"class=\"Form\""+"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
			{
				context.WriteHtmlText( " background-image:url(" + context.convertURL( Form.Background)+")") ;
			}
			context.WriteHtmlText( "\""+FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to the same page. The onsubmit handler returns true if client
			// validation throws, so a script error does not block the post.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("rechazosdgiee.aspx") +"\">") ;
			// These three empty hidden fields are what Process reads as the event name, grid id
			// and row id on the next post.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		/// <summary>
		/// Writes the hidden state that standaloneStartup reads on the next POST, under the same
		/// field names. It must run after Draw, because the row count it posts is the number of
		/// rows Draw wrote.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			GxWebStd.gx_hidden_field( context, "Z1EmpresaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1EmpresaId), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z363RechazosDGIEEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z363RechazosDGIEEId), 12, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z364RechazosDGIEERUTEmisor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z364RechazosDGIEERUTEmisor), 12, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z365RechazosDGIEERUTReceptor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z365RechazosDGIEERUTReceptor), 12, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z366RechazosDGIEECantCFEAnulados", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z366RechazosDGIEECantCFEAnulados), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z367RechazosDGIEEIdComunicacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z367RechazosDGIEEIdComunicacion), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z377RechazosDGIEEXMLProcesado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z377RechazosDGIEEXMLProcesado), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z376RechazosDGIEEExterno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z376RechazosDGIEEExterno), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The posted row count is nGXsfl_86_idx as Draw left it, and not the row count read
			// from the last post. For example, an update with 3 stored lines posts 8.
			GxWebStd.gx_hidden_field( context, "nRC_Gridrechazosdgiee_level1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_86_idx), 4, 0, ",", "")));
			// The mode goes out twice, as "Mode" and as "vMODE". standaloneStartup here reads only
			// "Mode".
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standaloneStartup and returns 1 in Ajax call mode and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			Draw();
		}

		public override void DispatchEvents( )
		{
			Process();
		}

		/// <summary>
		/// Always reports that the page has an Enter event.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override string GetPgmname( )
		{
			return "RechazosDGIEE" ;
		}

		public override string GetPgmdesc( )
		{
			return "Rechazos DGIEE" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			return formatLink("rechazosdgiee.aspx") ;
		}

		/// <summary>
		/// Zeroes or empties every non-key header field. Each new value is also sent in the Ajax
		/// response so the client shows the same state.
		/// </summary>
		protected void InitializeNonKey0N58( )
		{
			A364RechazosDGIEERUTEmisor = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A364RechazosDGIEERUTEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(A364RechazosDGIEERUTEmisor), 12, 0)));
			A365RechazosDGIEERUTReceptor = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A365RechazosDGIEERUTReceptor", StringUtil.LTrim( StringUtil.Str( (decimal)(A365RechazosDGIEERUTReceptor), 12, 0)));
			A366RechazosDGIEECantCFEAnulados = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A366RechazosDGIEECantCFEAnulados", StringUtil.LTrim( StringUtil.Str( (decimal)(A366RechazosDGIEECantCFEAnulados), 4, 0)));
			A367RechazosDGIEEIdComunicacion = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A367RechazosDGIEEIdComunicacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A367RechazosDGIEEIdComunicacion), 18, 0)));
			A368RechazosDGIEEXML = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A368RechazosDGIEEXML", A368RechazosDGIEEXML);
			A377RechazosDGIEEXMLProcesado = 0;
			// The two one-digit fields are sent without LTrim, unlike the wider numbers above.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A377RechazosDGIEEXMLProcesado", StringUtil.Str( (decimal)(A377RechazosDGIEEXMLProcesado), 1, 0));
			A376RechazosDGIEEExterno = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A376RechazosDGIEEExterno", StringUtil.Str( (decimal)(A376RechazosDGIEEExterno), 1, 0));
		}

		/// <summary>
		/// Clears both key fields and then the rest of the header. AfterTrn uses it after an
		/// insert, and btn_cancel uses it when the record is gone.
		/// </summary>
		protected void InitAll0N58( )
		{
			A1EmpresaId = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
			A363RechazosDGIEEId = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A363RechazosDGIEEId", StringUtil.LTrim( StringUtil.Str( (decimal)(A363RechazosDGIEEId), 12, 0)));
			InitializeNonKey0N58( ) ;
		}

		/// <summary>
		/// Has an empty body, so no extra defaults are applied for insert mode.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Resets the line fields to zero, empty text or DateTime.MinValue. Unlike the header
		/// version, it sends nothing in the Ajax response.
		/// </summary>
		protected void InitializeNonKey0N59( )
		{
			A370RechazosDGIEELinTipoCFE = 0;
			A371RechazosDGIEELinSerie = "";
			A372RechazosDGIEELinNroCFE = 0;
			A373RechazosDGIEELinFechaCFE = DateTime.MinValue;
			A374RechazosDGIEELinMotivo_Cod = "";
			A375RechazosDGIEELinMotivo_Glosa = "";
		}

		/// <summary>
		/// Prepares one blank grid row. Draw calls it before each of the five blank rows it adds.
		/// </summary>
		protected void InitAll0N59( )
		{
			A369RechazosDGIEELinId = 0;
			InitializeNonKey0N59( ) ;
		}

		protected void StandaloneModalInsert0N59( )
		{
		}

		/// <summary>
		/// Adds the calendar stylesheet and the stylesheet named after the current theme. It then
		/// adds each script listed in Form.Jscriptsrc, counting from 1 up to Count, so an empty
		/// list adds none.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?1346380");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?10113242");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2022691054429");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Added after the form closes: the message scripts, the decimal handling script and this
		/// page's own script.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?" + context.GetBuildNumber( 80183));
			context.AddJavascriptSource("gxdec.js", "?" + context.GetBuildNumber( 80183));
			context.AddJavascriptSource("rechazosdgiee.js", "?2022691054429");
		}

		/// <summary>
		/// Resets the line id cell to the enabled state captured by assign_properties_default. Draw
		/// calls it for each row it builds from storage or as a blank row.
		/// </summary>
		protected void init_level_properties59( )
		{
			edtRechazosDGIEELinId_Enabled = defedtRechazosDGIEELinId_Enabled;
		}

		/// <summary>
		/// Sets the internal names used as HTML ids and as the post field names that cgiGet reads.
		/// Changing a name here also changes which posted field is read. The grid cell names are
		/// built per row in ReadRow0N59 and ConfirmValues0N0 instead.
		/// </summary>
		protected void init_default_properties( )
		{
			imgBtn_first_Internalname = "BTN_FIRST";
			imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
			imgBtn_previous_Internalname = "BTN_PREVIOUS";
			imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
			imgBtn_next_Internalname = "BTN_NEXT";
			imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
			imgBtn_last_Internalname = "BTN_LAST";
			imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
			imgBtn_select_Internalname = "BTN_SELECT";
			imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
			imgBtn_enter2_Internalname = "BTN_ENTER2";
			imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
			imgBtn_cancel2_Internalname = "BTN_CANCEL2";
			imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
			imgBtn_delete2_Internalname = "BTN_DELETE2";
			imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
			divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
			tblTabletoolbar_Internalname = "TABLETOOLBAR";
			lblTextblockempresaid_Internalname = "TEXTBLOCKEMPRESAID";
			edtEmpresaId_Internalname = "EMPRESAID";
			lblTextblockrechazosdgieeid_Internalname = "TEXTBLOCKRECHAZOSDGIEEID";
			edtRechazosDGIEEId_Internalname = "RECHAZOSDGIEEID";
			lblTextblockrechazosdgieerutemisor_Internalname = "TEXTBLOCKRECHAZOSDGIEERUTEMISOR";
			edtRechazosDGIEERUTEmisor_Internalname = "RECHAZOSDGIEERUTEMISOR";
			lblTextblockrechazosdgieerutreceptor_Internalname = "TEXTBLOCKRECHAZOSDGIEERUTRECEPTOR";
			edtRechazosDGIEERUTReceptor_Internalname = "RECHAZOSDGIEERUTRECEPTOR";
			lblTextblockrechazosdgieecantcfeanulados_Internalname = "TEXTBLOCKRECHAZOSDGIEECANTCFEANULADOS";
			edtRechazosDGIEECantCFEAnulados_Internalname = "RECHAZOSDGIEECANTCFEANULADOS";
			lblTextblockrechazosdgieeidcomunicacion_Internalname = "TEXTBLOCKRECHAZOSDGIEEIDCOMUNICACION";
			edtRechazosDGIEEIdComunicacion_Internalname = "RECHAZOSDGIEEIDCOMUNICACION";
			lblTextblockrechazosdgieexml_Internalname = "TEXTBLOCKRECHAZOSDGIEEXML";
			edtRechazosDGIEEXML_Internalname = "RECHAZOSDGIEEXML";
			lblTextblockrechazosdgieexmlprocesado_Internalname = "TEXTBLOCKRECHAZOSDGIEEXMLPROCESADO";
			edtRechazosDGIEEXMLProcesado_Internalname = "RECHAZOSDGIEEXMLPROCESADO";
			lblTextblockrechazosdgieeexterno_Internalname = "TEXTBLOCKRECHAZOSDGIEEEXTERNO";
			edtRechazosDGIEEExterno_Internalname = "RECHAZOSDGIEEEXTERNO";
			lblTitlelevel1_Internalname = "TITLELEVEL1";
			tblTable3_Internalname = "TABLE3";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable1_Internalname = "TABLE1";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			Form.Internalname = "FORM";
			subGridrechazosdgiee_level1_Internalname = "GRIDRECHAZOSDGIEE_LEVEL1";
		}
	}
}
