/*
 * Holds the constructor and private state of tbasico: the context, the page's current values and
 * their Z-prefixed counterparts, web form and grid objects, and one-element arrays that the data
 * store's getResults fills for each select. The three providers are the page's data stores, which
 * the tests reach through reflection.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tbasico
   {
      /// <summary>
      /// Only stores the context; every field below keeps its default value until other code sets
      /// it.
      /// </summary>
      public tbasico( IGxContext context )
      {
         this.context = context;
      }

      private string sPrefix, wcpOGx_mode, Z94BasDesc, Z38CCId, Z96BasClasif, scmdbuf, gxfirstwebparm, gxfirstwebparm_bkp, A38CCId, GXKey, GXDecQS, PreviousTooltip, PreviousCaption, GX_FocusControl, sStyleString, TempTags, ClassString, StyleString, bttBtn_first_Jsonclick, bttBtn_previous_Jsonclick, bttBtn_next_Jsonclick, bttBtn_last_Jsonclick, bttBtn_select_Jsonclick, lblTextblock1_Jsonclick, bttBtn_get_Jsonclick, lblTextblock2_Jsonclick, A94BasDesc, A96BasClasif, sMode14, bttBtn_enter_Jsonclick, bttBtn_check_Jsonclick, bttBtn_cancel_Jsonclick, bttBtn_delete_Jsonclick, bttBtn_help_Jsonclick, hsh, sEvt, EvtGridId, EvtRowId, sEvtType, endTrnMsgTxt, endTrnMsgCod, sMode13, GXCCtl, subGrid1_Linesclass, ROClassString, sDynURL, FormProcess, bodyStyle, GXEncryptionTmp ;
      private DateTime Z1411BasVigenci, A1411BasVigenci ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebColumn Grid1Column ;
      private GXWebRow Grid1Row ;
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Names give the statement, then the column, so T000D8_A93BasId holds BasId from cursor 6,
      /// the statement T000D8. Each array's element 0 is overwritten for every fetched row.
      /// </summary>
      private short[] T000D8_A93BasId, T000D9_A93BasId, T000D7_A93BasId, T000D10_A93BasId, T000D11_A93BasId, T000D6_A93BasId, T000D15_A28ConId, T000D16_A28ConId, T000D17_A28ConId, T000D18_A28ConId, T000D18_A328CanLin, T000D19_A28ConId, T000D19_A301OpeLin, T000D20_A93BasId, T000D21_A93BasId, T000D21_A95CarId, T000D4_A95CarId, T000D22_A95CarId, T000D24_A93BasId, T000D24_A95CarId, T000D3_A93BasId, T000D3_A95CarId, T000D2_A93BasId, T000D2_A95CarId, T000D28_A93BasId, T000D28_A95CarId, T000D29_A95CarId ;
      /// <summary>
      /// Holds null flags: T000D8_n94BasDesc is true when the BasDesc read into T000D8_A94BasDesc
      /// was NULL.
      /// </summary>
      private bool[] T000D8_n93BasId, T000D8_n94BasDesc, T000D9_n93BasId, T000D7_n93BasId, T000D7_n94BasDesc, T000D10_n93BasId, T000D11_n93BasId, T000D6_n93BasId, T000D6_n94BasDesc, T000D20_n93BasId, T000D21_n93BasId, T000D21_n96BasClasif, T000D21_n97BasImp, T000D21_n98BasImpAnt, T000D24_n93BasId, T000D3_n93BasId, T000D3_n96BasClasif, T000D3_n97BasImp, T000D3_n98BasImpAnt, T000D2_n93BasId, T000D2_n96BasClasif, T000D2_n97BasImp, T000D2_n98BasImpAnt, T000D28_n93BasId ;
      private string[] T000D8_A94BasDesc, T000D7_A94BasDesc, T000D6_A94BasDesc, T000D21_A96BasClasif, T000D21_A38CCId, T000D5_A38CCId, T000D23_A38CCId, T000D24_A38CCId, T000D3_A96BasClasif, T000D3_A38CCId, T000D2_A96BasClasif, T000D2_A38CCId, T000D28_A38CCId, T000D30_A38CCId ;
      private decimal[] T000D21_A97BasImp, T000D21_A98BasImpAnt, T000D3_A97BasImp, T000D3_A98BasImpAnt, T000D2_A97BasImp, T000D2_A98BasImpAnt ;
      private DateTime[] T000D21_A1411BasVigenci, T000D3_A1411BasVigenci, T000D2_A1411BasVigenci ;
      /// <summary>
      /// The tests find that pr_default holds all 29 cursors and the two master stores hold none.
      /// </summary>
      private DataStoreProvider pr_tellavio_master, pr_master, pr_default ;
   }

}
