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
		protected void ReadRow0N59( )
		{
			nGXsfl_86_idx = (short)(Math.Round(nGXsfl_86_idx+1, 0, MidpointRounding.ToEven));
			sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_86_idx), 4, 0)), 4, "0");
			edtRechazosDGIEELinId_Internalname = "RECHAZOSDGIEELINID_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinTipoCFE_Internalname = "RECHAZOSDGIEELINTIPOCFE_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinSerie_Internalname = "RECHAZOSDGIEELINSERIE_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinNroCFE_Internalname = "RECHAZOSDGIEELINNROCFE_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinFechaCFE_Internalname = "RECHAZOSDGIEELINFECHACFE_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinMotivo_Cod_Internalname = "RECHAZOSDGIEELINMOTIVO_COD_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinMotivo_Glosa_Internalname = "RECHAZOSDGIEELINMOTIVO_GLOSA_"+sGXsfl_86_idx ;
			edtRechazosDGIEELinId_Enabled = (int)(context.localUtil.CToN( cgiGet( "RECHAZOSDGIEELINID_"+sGXsfl_86_idx+"Enabled"), ",", "."));
			edtRechazosDGIEELinTipoCFE_Enabled = (int)(context.localUtil.CToN( cgiGet( "RECHAZOSDGIEELINTIPOCFE_"+sGXsfl_86_idx+"Enabled"), ",", "."));
			edtRechazosDGIEELinSerie_Enabled = (int)(context.localUtil.CToN( cgiGet( "RECHAZOSDGIEELINSERIE_"+sGXsfl_86_idx+"Enabled"), ",", "."));
			edtRechazosDGIEELinNroCFE_Enabled = (int)(context.localUtil.CToN( cgiGet( "RECHAZOSDGIEELINNROCFE_"+sGXsfl_86_idx+"Enabled"), ",", "."));
			edtRechazosDGIEELinFechaCFE_Enabled = (int)(context.localUtil.CToN( cgiGet( "RECHAZOSDGIEELINFECHACFE_"+sGXsfl_86_idx+"Enabled"), ",", "."));
			edtRechazosDGIEELinMotivo_Cod_Enabled = (int)(context.localUtil.CToN( cgiGet( "RECHAZOSDGIEELINMOTIVO_COD_"+sGXsfl_86_idx+"Enabled"), ",", "."));
			edtRechazosDGIEELinMotivo_Glosa_Enabled = (int)(context.localUtil.CToN( cgiGet( "RECHAZOSDGIEELINMOTIVO_GLOSA_"+sGXsfl_86_idx+"Enabled"), ",", "."));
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
			A371RechazosDGIEELinSerie = cgiGet( edtRechazosDGIEELinSerie_Internalname);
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
			GXCCtl = "nRcdDeleted_59_" + sGXsfl_86_idx ;
			nRcdDeleted_59 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_59_" + sGXsfl_86_idx ;
			nRcdExists_59 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_59_" + sGXsfl_86_idx ;
			nIsMod_59 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		protected void assign_properties_default( )
		{
			defedtRechazosDGIEELinId_Enabled = edtRechazosDGIEELinId_Enabled;
		}

		protected void ConfirmValues0N0( )
		{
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
				nGXsfl_86_idx = (short)(Math.Round(nGXsfl_86_idx+1, 0, MidpointRounding.ToEven));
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

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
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
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" ;
			context.WriteHtmlText( "<body") ;
			context.WriteHtmlText( " "+"class=\"Form\""+"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
			{
				context.WriteHtmlText( " background-image:url(" + context.convertURL( Form.Background)+")") ;
			}
			context.WriteHtmlText( "\""+FormProcess+">") ;
			context.skipLines(1);
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("rechazosdgiee.aspx") +"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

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
			GxWebStd.gx_hidden_field( context, "nRC_Gridrechazosdgiee_level1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_86_idx), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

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
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A377RechazosDGIEEXMLProcesado", StringUtil.Str( (decimal)(A377RechazosDGIEEXMLProcesado), 1, 0));
			A376RechazosDGIEEExterno = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A376RechazosDGIEEExterno", StringUtil.Str( (decimal)(A376RechazosDGIEEExterno), 1, 0));
		}

		protected void InitAll0N58( )
		{
			A1EmpresaId = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
			A363RechazosDGIEEId = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A363RechazosDGIEEId", StringUtil.LTrim( StringUtil.Str( (decimal)(A363RechazosDGIEEId), 12, 0)));
			InitializeNonKey0N58( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		protected void InitializeNonKey0N59( )
		{
			A370RechazosDGIEELinTipoCFE = 0;
			A371RechazosDGIEELinSerie = "";
			A372RechazosDGIEELinNroCFE = 0;
			A373RechazosDGIEELinFechaCFE = DateTime.MinValue;
			A374RechazosDGIEELinMotivo_Cod = "";
			A375RechazosDGIEELinMotivo_Glosa = "";
		}

		protected void InitAll0N59( )
		{
			A369RechazosDGIEELinId = 0;
			InitializeNonKey0N59( ) ;
		}

		protected void StandaloneModalInsert0N59( )
		{
		}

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

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?" + context.GetBuildNumber( 80183));
			context.AddJavascriptSource("gxdec.js", "?" + context.GetBuildNumber( 80183));
			context.AddJavascriptSource("rechazosdgiee.js", "?2022691054429");
		}

		protected void init_level_properties59( )
		{
			edtRechazosDGIEELinId_Enabled = defedtRechazosDGIEELinId_Enabled;
		}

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
