/*
 * Manages the line rows of a rejection record in a web form, keyed by EmpresaId, RechazosDGIEEId
 * and the line Id. Cursors on pr_default read rows into the A-prefixed fields, and the Z-prefixed
 * fields keep the values last read, which the optimistic concurrency check compares against.
 * Gx_mode (INS, DSP, DLT or another mode) decides which controls are enabled and which checks run.
 * AnyError gates every later step of Insert, Update and Delete. getByPrimaryKey0N59 switches
 * Gx_mode to DSP for a moment and then restores it. The scan methods must be called in order:
 * start, next until no row, then end.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public partial class rechazosdgiee : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Turns off every header edit control and sends each new Enabled value to the browser in the
      /// ajax response. StringUtil.Str with width 5 gives a padded "    0", and LTrim reduces it to
      /// "0".
      /// </summary>
      protected void DisableAttributes0N58( )
      {
         edtEmpresaId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmpresaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmpresaId_Enabled), 5, 0)));
         edtRechazosDGIEEId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRechazosDGIEEId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRechazosDGIEEId_Enabled), 5, 0)));
         edtRechazosDGIEERUTEmisor_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRechazosDGIEERUTEmisor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRechazosDGIEERUTEmisor_Enabled), 5, 0)));
         edtRechazosDGIEERUTReceptor_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRechazosDGIEERUTReceptor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRechazosDGIEERUTReceptor_Enabled), 5, 0)));
         edtRechazosDGIEECantCFEAnulados_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRechazosDGIEECantCFEAnulados_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRechazosDGIEECantCFEAnulados_Enabled), 5, 0)));
         edtRechazosDGIEEIdComunicacion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRechazosDGIEEIdComunicacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRechazosDGIEEIdComunicacion_Enabled), 5, 0)));
         edtRechazosDGIEEXML_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRechazosDGIEEXML_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRechazosDGIEEXML_Enabled), 5, 0)));
         edtRechazosDGIEEXMLProcesado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRechazosDGIEEXMLProcesado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRechazosDGIEEXMLProcesado_Enabled), 5, 0)));
         edtRechazosDGIEEExterno_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRechazosDGIEEExterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRechazosDGIEEExterno_Enabled), 5, 0)));
      }

      /// <summary>
      /// Fills the old-value Z fields. For GX_JID 4 or 0 outside insert mode, the values come from
      /// the T000N3 buffer, that is, the row getByPrimaryKey0N59 just read. In insert mode they
      /// come from the current A fields. For -4, keys and data are all copied from A, which
      /// Load0N59 uses right after loading a row.
      /// </summary>
      protected void ZM0N59( short GX_JID )
      {
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z370RechazosDGIEELinTipoCFE = T000N3_A370RechazosDGIEELinTipoCFE[0];
               Z371RechazosDGIEELinSerie = T000N3_A371RechazosDGIEELinSerie[0];
               Z372RechazosDGIEELinNroCFE = T000N3_A372RechazosDGIEELinNroCFE[0];
               Z373RechazosDGIEELinFechaCFE = T000N3_A373RechazosDGIEELinFechaCFE[0];
               Z374RechazosDGIEELinMotivo_Cod = T000N3_A374RechazosDGIEELinMotivo_Cod[0];
               Z375RechazosDGIEELinMotivo_Glosa = T000N3_A375RechazosDGIEELinMotivo_Glosa[0];
            }
            else
            {
               Z370RechazosDGIEELinTipoCFE = A370RechazosDGIEELinTipoCFE;
               Z371RechazosDGIEELinSerie = A371RechazosDGIEELinSerie;
               Z372RechazosDGIEELinNroCFE = A372RechazosDGIEELinNroCFE;
               Z373RechazosDGIEELinFechaCFE = A373RechazosDGIEELinFechaCFE;
               Z374RechazosDGIEELinMotivo_Cod = A374RechazosDGIEELinMotivo_Cod;
               Z375RechazosDGIEELinMotivo_Glosa = A375RechazosDGIEELinMotivo_Glosa;
            }
         }
         if ( GX_JID == -4 )
         {
            Z1EmpresaId = A1EmpresaId;
            Z363RechazosDGIEEId = A363RechazosDGIEEId;
            Z369RechazosDGIEELinId = A369RechazosDGIEELinId;
            Z370RechazosDGIEELinTipoCFE = A370RechazosDGIEELinTipoCFE;
            Z371RechazosDGIEELinSerie = A371RechazosDGIEELinSerie;
            Z372RechazosDGIEELinNroCFE = A372RechazosDGIEELinNroCFE;
            Z373RechazosDGIEELinFechaCFE = A373RechazosDGIEELinFechaCFE;
            Z374RechazosDGIEELinMotivo_Cod = A374RechazosDGIEELinMotivo_Cod;
            Z375RechazosDGIEELinMotivo_Glosa = A375RechazosDGIEELinMotivo_Glosa;
         }
      }

      protected void standaloneNotModal0N59( )
      {
      }

      /// <summary>
      /// The line Id is a key field, so it can be edited only while inserting. In any other mode it
      /// is locked, so an existing row cannot be retargeted.
      /// </summary>
      protected void standaloneModal0N59( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtRechazosDGIEELinId_Enabled = 0;
         }
         else
         {
            edtRechazosDGIEELinId_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads one line through cursor 15 by the full three-part key. Status 101 means no row: A
      /// fields keep their earlier values and RcdFound59 is left as it was, because it is set only
      /// when a row exists.
      /// </summary>
      protected void Load0N59( )
      {
         /* Using cursor T000N17 */
         pr_default.execute(15, new Object[] {A1EmpresaId, A363RechazosDGIEEId, A369RechazosDGIEELinId});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound59 = 1;
            A370RechazosDGIEELinTipoCFE = T000N17_A370RechazosDGIEELinTipoCFE[0];
            A371RechazosDGIEELinSerie = T000N17_A371RechazosDGIEELinSerie[0];
            A372RechazosDGIEELinNroCFE = T000N17_A372RechazosDGIEELinNroCFE[0];
            A373RechazosDGIEELinFechaCFE = T000N17_A373RechazosDGIEELinFechaCFE[0];
            A374RechazosDGIEELinMotivo_Cod = T000N17_A374RechazosDGIEELinMotivo_Cod[0];
            A375RechazosDGIEELinMotivo_Glosa = T000N17_A375RechazosDGIEELinMotivo_Glosa[0];
            // Aligns the Z fields with what was just loaded, so a later concurrency check compares
            // against these values.
            ZM0N59( -4) ;
         }
         pr_default.close(15);
         // Empty hook; it runs whether or not a row was found.
         OnLoadActions0N59( ) ;
      }

      protected void OnLoadActions0N59( )
      {
      }

      /// <summary>
      /// Gx_BScreen is set before the modal defaults are applied; standaloneModal0N59 then
      /// reapplies the key's enabled state for the current mode.
      /// </summary>
      protected void CheckExtendedTable0N59( )
      {
         Gx_BScreen = 1;
         standaloneModal0N59( ) ;
         // The date passes when it is empty (DateTime.MinValue) or not earlier than the bound
         // built by YMDToD. An empty date is therefore accepted even though MinValue is below the
         // bound. Any other earlier date adds an OutOfRange message, sets AnyError and moves focus
         // to the date control.
         if ( ! ( (DateTime.MinValue==A373RechazosDGIEELinFechaCFE) || ( A373RechazosDGIEELinFechaCFE >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Rechazos DGIEELin Fecha CFE fuera de rango", "OutOfRange", 1, "RECHAZOSDGIEELINFECHACFE");
            AnyError = 1;
            GX_FocusControl = edtRechazosDGIEELinFechaCFE_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0N59( )
      {
      }

      protected void enableDisable0N59( )
      {
      }

      /// <summary>
      /// Only tests whether the key exists, using cursor 16. It sets RcdFound59 to 1 or 0 and loads
      /// no data fields.
      /// </summary>
      protected void GetKey0N59( )
      {
         /* Using cursor T000N18 */
         pr_default.execute(16, new Object[] {A1EmpresaId, A363RechazosDGIEEId, A369RechazosDGIEELinId});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound59 = 1;
         }
         else
         {
            RcdFound59 = 0;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Reads the line by key through cursor 1 (T000N3).
      /// </summary>
      protected void getByPrimaryKey0N59( )
      {
         /* Using cursor T000N3 */
         pr_default.execute(1, new Object[] {A1EmpresaId, A363RechazosDGIEEId, A369RechazosDGIEELinId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Must run before the A fields are overwritten. Outside insert mode it takes the old
            // values from the fresh T000N3 buffer; in insert mode it takes them from the
            // still-current A values.
            ZM0N59( 4) ;
            RcdFound59 = 1;
            InitializeNonKey0N59( ) ;
            A369RechazosDGIEELinId = T000N3_A369RechazosDGIEELinId[0];
            A370RechazosDGIEELinTipoCFE = T000N3_A370RechazosDGIEELinTipoCFE[0];
            A371RechazosDGIEELinSerie = T000N3_A371RechazosDGIEELinSerie[0];
            A372RechazosDGIEELinNroCFE = T000N3_A372RechazosDGIEELinNroCFE[0];
            A373RechazosDGIEELinFechaCFE = T000N3_A373RechazosDGIEELinFechaCFE[0];
            A374RechazosDGIEELinMotivo_Cod = T000N3_A374RechazosDGIEELinMotivo_Cod[0];
            A375RechazosDGIEELinMotivo_Glosa = T000N3_A375RechazosDGIEELinMotivo_Glosa[0];
            Z1EmpresaId = A1EmpresaId;
            Z363RechazosDGIEEId = A363RechazosDGIEEId;
            Z369RechazosDGIEELinId = A369RechazosDGIEELinId;
            // The current mode is saved and DSP forced while the modal defaults and Load0N59 run,
            // so the key control is disabled. The saved mode is then restored and each change is
            // echoed to the client.
            sMode59 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0N59( ) ;
            Load0N59( ) ;
            Gx_mode = sMode59;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row is found, the non-key fields are reset and the same DSP round trip is
            // made without loading, so the key control's state still reflects display mode.
            RcdFound59 = 0;
            InitializeNonKey0N59( ) ;
            sMode59 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0N59( ) ;
            Gx_mode = sMode59;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // Controls are disabled only after the mode is restored, so this checks the caller's real
         // mode.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes0N59( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in insert mode, since there is no stored row to compare. Cursor 0 (T000N2)
      /// re-reads the row and is left open here; EndLevel0N59 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency0N59( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T000N2 */
            pr_default.execute(0, new Object[] {A1EmpresaId, A363RechazosDGIEEId, A369RechazosDGIEELinId});
            // Status 103 means the row is locked by another session; this is reported as a lock,
            // not as a change.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RechazosDGIEECFE"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // A row that has vanished (status 101), or any data field that differs from its Z
               // value, counts as changed. The glosa is tested in a separate step but leads to the
               // same RecordWasChanged error.
               if ( (pr_default.getStatus(0) == 101) || ( Z370RechazosDGIEELinTipoCFE != T000N2_A370RechazosDGIEELinTipoCFE[0] ) || ( StringUtil.StrCmp(Z371RechazosDGIEELinSerie, T000N2_A371RechazosDGIEELinSerie[0]) != 0 ) || ( Z372RechazosDGIEELinNroCFE != T000N2_A372RechazosDGIEELinNroCFE[0] ) || ( Z373RechazosDGIEELinFechaCFE != T000N2_A373RechazosDGIEELinFechaCFE[0] ) || ( StringUtil.StrCmp(Z374RechazosDGIEELinMotivo_Cod, T000N2_A374RechazosDGIEELinMotivo_Cod[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z375RechazosDGIEELinMotivo_Glosa, T000N2_A375RechazosDGIEELinMotivo_Glosa[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RechazosDGIEECFE"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Each stage runs only while AnyError is still 0: validate, extended checks, old-value
      /// snapshot, concurrency, confirm, before-insert, then the write.
      /// </summary>
      protected void Insert0N59( )
      {
         BeforeValidate0N59( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0N59( ) ;
         }
         if ( AnyError == 0 )
         {
            // Copies the current values into the Z fields before the concurrency check and the
            // write.
            ZM0N59( 0) ;
            CheckOptimisticConcurrency0N59( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0N59( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0N59( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000N19 */
                     pr_default.execute(17, new Object[] {A1EmpresaId, A363RechazosDGIEEId, A369RechazosDGIEELinId, A370RechazosDGIEELinTipoCFE, A371RechazosDGIEELinSerie, A372RechazosDGIEELinNroCFE, A373RechazosDGIEELinFechaCFE, A374RechazosDGIEELinMotivo_Cod, A375RechazosDGIEELinMotivo_Glosa});
                     pr_default.close(17);
                     // Flags the RechazosDGIEECFE table as modified in the smart cache after the
                     // write.
                     dsDefault.SmartCacheProvider.SetUpdated("RechazosDGIEECFE") ;
                     // A status of 1 from the insert cursor is reported as a duplicate primary
                     // key.
                     if ( (pr_default.getStatus(17) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // On a concurrency failure, the row is reloaded so the form shows the values
               // currently stored.
               Load0N59( ) ;
            }
            EndLevel0N59( ) ;
         }
         CloseExtendedTableCursors0N59( ) ;
      }

      /// <summary>
      /// Unlike Insert0N59, this does not refresh the Z fields first. The concurrency check
      /// therefore compares against the values captured when the row was last read.
      /// </summary>
      protected void Update0N59( )
      {
         BeforeValidate0N59( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0N59( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0N59( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0N59( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0N59( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000N20 */
                     pr_default.execute(18, new Object[] {A370RechazosDGIEELinTipoCFE, A371RechazosDGIEELinSerie, A372RechazosDGIEELinNroCFE, A373RechazosDGIEELinFechaCFE, A374RechazosDGIEELinMotivo_Cod, A375RechazosDGIEELinMotivo_Glosa, A1EmpresaId, A363RechazosDGIEEId, A369RechazosDGIEELinId});
                     pr_default.close(18);
                     dsDefault.SmartCacheProvider.SetUpdated("RechazosDGIEECFE") ;
                     if ( (pr_default.getStatus(18) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RechazosDGIEECFE"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0N59( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful write, the row is read again so the A and Z fields
                           // hold what is now stored.
                           getByPrimaryKey0N59( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0N59( ) ;
         }
         CloseExtendedTableCursors0N59( ) ;
      }

      protected void DeferredUpdate0N59( )
      {
      }

      /// <summary>
      /// The mode is switched to DLT before anything else, so OnDeleteControls0N59 and EndLevel0N59
      /// act as a delete. No extended-table range check is made here.
      /// </summary>
      protected void Delete0N59( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0N59( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0N59( ) ;
         }
         if ( AnyError == 0 )
         {
            // Reapplies the modal defaults; in DLT mode this locks the key control.
            OnDeleteControls0N59( ) ;
            AfterConfirm0N59( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0N59( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000N21 */
                  pr_default.execute(19, new Object[] {A1EmpresaId, A363RechazosDGIEEId, A369RechazosDGIEELinId});
                  pr_default.close(19);
                  dsDefault.SmartCacheProvider.SetUpdated("RechazosDGIEECFE") ;
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0N59 runs under DLT so that it closes cursor 0, which the concurrency check
         // opened. The saved mode is restored afterwards.
         sMode59 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel0N59( ) ;
         Gx_mode = sMode59;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0N59( )
      {
         standaloneModal0N59( ) ;
      }

      /// <summary>
      /// Closes cursor 0 only outside insert mode, because only then did
      /// CheckOptimisticConcurrency0N59 open it. On error it clears the pending location and the
      /// user-return flag.
      /// </summary>
      protected void EndLevel0N59( )
      {
         if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 20 over every line of the current header key and loads the first line Id.
      /// Callers loop with ScanNext0N59 while RcdFound59 is 1, and must call ScanEnd0N59 to close
      /// the cursor.
      /// </summary>
      public void ScanStart0N59( )
      {
         /* Scan By routine */
         /* Using cursor T000N22 */
         pr_default.execute(20, new Object[] {A1EmpresaId, A363RechazosDGIEEId});
         RcdFound59 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound59 = 1;
            A369RechazosDGIEELinId = T000N22_A369RechazosDGIEELinId[0];
         }
      }

      /// <summary>
      /// Advances the same cursor 20, so ScanStart0N59 must have run first. RcdFound59 is cleared
      /// before each read, so it drops to 0 once the rows run out.
      /// </summary>
      protected void ScanNext0N59( )
      {
         /* Scan next routine */
         pr_default.readNext(20);
         RcdFound59 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound59 = 1;
            A369RechazosDGIEELinId = T000N22_A369RechazosDGIEELinId[0];
         }
      }

      protected void ScanEnd0N59( )
      {
         pr_default.close(20);
      }

      /// <summary>
      /// Empty hooks that Insert0N59, Update0N59 and Delete0N59 call in sequence. Code added to
      /// them can set AnyError to stop the operation before the write.
      /// </summary>
      protected void AfterConfirm0N59( )
      {
      }

      protected void BeforeInsert0N59( )
      {
      }

      protected void BeforeUpdate0N59( )
      {
      }

      protected void BeforeDelete0N59( )
      {
      }

      protected void BeforeComplete0N59( )
      {
      }

      protected void BeforeValidate0N59( )
      {
      }

      /// <summary>
      /// Unlike DisableAttributes0N58, this only sets the flags and sends nothing through ajax. The
      /// flags take effect when the grid row is rendered.
      /// </summary>
      protected void DisableAttributes0N59( )
      {
         edtRechazosDGIEELinId_Enabled = 0;
         edtRechazosDGIEELinTipoCFE_Enabled = 0;
         edtRechazosDGIEELinSerie_Enabled = 0;
         edtRechazosDGIEELinNroCFE_Enabled = 0;
         edtRechazosDGIEELinFechaCFE_Enabled = 0;
         edtRechazosDGIEELinMotivo_Cod_Enabled = 0;
         edtRechazosDGIEELinMotivo_Glosa_Enabled = 0;
      }

      /// <summary>
      /// Advances the grid row index and formats it as four zero-padded digits, so index 7 becomes
      /// "0007". Each control's internal name then gets that suffix, for example
      /// "RECHAZOSDGIEELINID_0007", before SendRow0N59 emits the row.
      /// </summary>
      protected void AddRow0N59( )
      {
         nGXsfl_86_idx = (short)(nGXsfl_86_idx+1);
         sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_86_idx), 4, 0)), 4, "0");
         edtRechazosDGIEELinId_Internalname = "RECHAZOSDGIEELINID_"+sGXsfl_86_idx;
         edtRechazosDGIEELinTipoCFE_Internalname = "RECHAZOSDGIEELINTIPOCFE_"+sGXsfl_86_idx;
         edtRechazosDGIEELinSerie_Internalname = "RECHAZOSDGIEELINSERIE_"+sGXsfl_86_idx;
         edtRechazosDGIEELinNroCFE_Internalname = "RECHAZOSDGIEELINNROCFE_"+sGXsfl_86_idx;
         edtRechazosDGIEELinFechaCFE_Internalname = "RECHAZOSDGIEELINFECHACFE_"+sGXsfl_86_idx;
         edtRechazosDGIEELinMotivo_Cod_Internalname = "RECHAZOSDGIEELINMOTIVO_COD_"+sGXsfl_86_idx;
         edtRechazosDGIEELinMotivo_Glosa_Internalname = "RECHAZOSDGIEELINMOTIVO_GLOSA_"+sGXsfl_86_idx;
         SendRow0N59( ) ;
      }
   }
}
