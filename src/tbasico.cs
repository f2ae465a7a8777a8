/*
 * Sets up the state of the tbasico form and the data stores it reads through. The partial class's
 * initialize method gives every string field an empty string, every date DateTime.MinValue, and
 * every web control object a new instance. It then builds three DataStoreProvider objects. The
 * default provider receives, one entry per cursor and in order, the arrays that hold each cursor's
 * fetched columns. The two helper classes below define data stores with no cursors, so their
 * providers get empty buffer tables and these classes mainly supply a store name.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tbasico : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets the whole instance, so afterwards no string field is null and no date holds a
      /// leftover value. The T000D arrays must be created before the pr_default call at the end,
      /// because that call receives them as its buffer table.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOGx_mode = "";
         Z94BasDesc = "";
         Z38CCId = "";
         Z96BasClasif = "";
         // DateTime.MinValue marks the date as empty here and for A1411BasVigenci further down, so
         // a date can be compared without a null check.
         Z1411BasVigenci = DateTime.MinValue;
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A38CCId = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         A94BasDesc = "";
         // The grid container is built with the current context, unlike the column and row
         // objects, which take no arguments.
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         A96BasClasif = "";
         sMode14 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         A1411BasVigenci = DateTime.MinValue;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode13 = "";
         GXCCtl = "";
         // Each T000D array has exactly one element, so it holds a single row's column value. An
         // array whose name adds an n before the number, such as T000D8_n93BasId, pairs with the
         // value array of the same name and starts at false.
         T000D8_A93BasId = new short[1] ;
         T000D8_n93BasId = new bool[] {false} ;
         T000D8_A94BasDesc = new string[] {""} ;
         T000D8_n94BasDesc = new bool[] {false} ;
         T000D9_A93BasId = new short[1] ;
         T000D9_n93BasId = new bool[] {false} ;
         T000D7_A93BasId = new short[1] ;
         T000D7_n93BasId = new bool[] {false} ;
         T000D7_A94BasDesc = new string[] {""} ;
         T000D7_n94BasDesc = new bool[] {false} ;
         T000D10_A93BasId = new short[1] ;
         T000D10_n93BasId = new bool[] {false} ;
         T000D11_A93BasId = new short[1] ;
         T000D11_n93BasId = new bool[] {false} ;
         T000D6_A93BasId = new short[1] ;
         T000D6_n93BasId = new bool[] {false} ;
         T000D6_A94BasDesc = new string[] {""} ;
         T000D6_n94BasDesc = new bool[] {false} ;
         T000D15_A28ConId = new short[1] ;
         T000D16_A28ConId = new short[1] ;
         T000D17_A28ConId = new short[1] ;
         T000D18_A28ConId = new short[1] ;
         T000D18_A328CanLin = new short[1] ;
         T000D19_A28ConId = new short[1] ;
         T000D19_A301OpeLin = new short[1] ;
         T000D20_A93BasId = new short[1] ;
         T000D20_n93BasId = new bool[] {false} ;
         T000D21_A93BasId = new short[1] ;
         T000D21_n93BasId = new bool[] {false} ;
         T000D21_A96BasClasif = new string[] {""} ;
         T000D21_n96BasClasif = new bool[] {false} ;
         // Decimal and short buffers are created with new T[1], so they start at zero, while
         // string and date buffers are filled explicitly with "" and DateTime.MinValue.
         T000D21_A97BasImp = new decimal[1] ;
         T000D21_n97BasImp = new bool[] {false} ;
         T000D21_A98BasImpAnt = new decimal[1] ;
         T000D21_n98BasImpAnt = new bool[] {false} ;
         T000D21_A1411BasVigenci = new DateTime[] {DateTime.MinValue} ;
         T000D21_A95CarId = new short[1] ;
         T000D21_A38CCId = new string[] {""} ;
         T000D4_A95CarId = new short[1] ;
         T000D5_A38CCId = new string[] {""} ;
         T000D22_A95CarId = new short[1] ;
         T000D23_A38CCId = new string[] {""} ;
         T000D24_A93BasId = new short[1] ;
         T000D24_n93BasId = new bool[] {false} ;
         T000D24_A95CarId = new short[1] ;
         T000D24_A38CCId = new string[] {""} ;
         T000D3_A93BasId = new short[1] ;
         T000D3_n93BasId = new bool[] {false} ;
         T000D3_A96BasClasif = new string[] {""} ;
         T000D3_n96BasClasif = new bool[] {false} ;
         T000D3_A97BasImp = new decimal[1] ;
         T000D3_n97BasImp = new bool[] {false} ;
         T000D3_A98BasImpAnt = new decimal[1] ;
         T000D3_n98BasImpAnt = new bool[] {false} ;
         T000D3_A1411BasVigenci = new DateTime[] {DateTime.MinValue} ;
         T000D3_A95CarId = new short[1] ;
         T000D3_A38CCId = new string[] {""} ;
         T000D2_A93BasId = new short[1] ;
         T000D2_n93BasId = new bool[] {false} ;
         T000D2_A96BasClasif = new string[] {""} ;
         T000D2_n96BasClasif = new bool[] {false} ;
         T000D2_A97BasImp = new decimal[1] ;
         T000D2_n97BasImp = new bool[] {false} ;
         T000D2_A98BasImpAnt = new decimal[1] ;
         T000D2_n98BasImpAnt = new bool[] {false} ;
         T000D2_A1411BasVigenci = new DateTime[] {DateTime.MinValue} ;
         T000D2_A95CarId = new short[1] ;
         T000D2_A38CCId = new string[] {""} ;
         T000D28_A93BasId = new short[1] ;
         T000D28_n93BasId = new bool[] {false} ;
         T000D28_A95CarId = new short[1] ;
         T000D28_A38CCId = new string[] {""} ;
         // Grid1Row is the row object the Grid1Container grid is filled with, and
         // subGrid1_Linesclass starts empty.
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         T000D29_A95CarId = new short[1] ;
         T000D30_A38CCId = new string[] {""} ;
         // Both providers get an empty buffer table because their helper classes define no
         // cursors, so there is no result to receive.
         pr_tellavio_master = new DataStoreProvider(context, new tbasico__tellavio_master(), new Object[][]{});
         pr_master = new DataStoreProvider(context, new tbasico__master(), new Object[][]{});
         // Each position in this table belongs to one cursor of tbasico__default, so the order has
         // to match that helper's cursor list. For example, index 0 holds the T000D2 arrays and
         // index 13 holds T000D15_A28ConId. The entries at indexes 10 to 12 and 23 to 25 are
         // empty, so those cursors bind no result columns. Inserting or reordering an entry shifts
         // every later cursor onto the wrong buffers.
         pr_default = new DataStoreProvider(context, new tbasico__default(),
            new Object[][] {
                new Object[] {
               T000D2_A93BasId, T000D2_A96BasClasif, T000D2_n96BasClasif, T000D2_A97BasImp, T000D2_n97BasImp, T000D2_A98BasImpAnt, T000D2_n98BasImpAnt, T000D2_A1411BasVigenci, T000D2_A95CarId, T000D2_A38CCId
               }
               , new Object[] {
               T000D3_A93BasId, T000D3_A96BasClasif, T000D3_n96BasClasif, T000D3_A97BasImp, T000D3_n97BasImp, T000D3_A98BasImpAnt, T000D3_n98BasImpAnt, T000D3_A1411BasVigenci, T000D3_A95CarId, T000D3_A38CCId
               }
               , new Object[] {
               T000D4_A95CarId
               }
               , new Object[] {
               T000D5_A38CCId
               }
               , new Object[] {
               T000D6_A93BasId, T000D6_A94BasDesc, T000D6_n94BasDesc
               }
               , new Object[] {
               T000D7_A93BasId, T000D7_A94BasDesc, T000D7_n94BasDesc
               }
               , new Object[] {
               T000D8_A93BasId, T000D8_A94BasDesc, T000D8_n94BasDesc
               }
               , new Object[] {
               T000D9_A93BasId
               }
               , new Object[] {
               T000D10_A93BasId
               }
               , new Object[] {
               T000D11_A93BasId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000D15_A28ConId
               }
               , new Object[] {
               T000D16_A28ConId
               }
               , new Object[] {
               T000D17_A28ConId
               }
               , new Object[] {
               T000D18_A28ConId, T000D18_A328CanLin
               }
               , new Object[] {
               T000D19_A28ConId, T000D19_A301OpeLin
               }
               , new Object[] {
               T000D20_A93BasId
               }
               , new Object[] {
               T000D21_A93BasId, T000D21_A96BasClasif, T000D21_n96BasClasif, T000D21_A97BasImp, T000D21_n97BasImp, T000D21_A98BasImpAnt, T000D21_n98BasImpAnt, T000D21_A1411BasVigenci, T000D21_A95CarId, T000D21_A38CCId
               }
               , new Object[] {
               T000D22_A95CarId
               }
               , new Object[] {
               T000D23_A38CCId
               }
               , new Object[] {
               T000D24_A93BasId, T000D24_A95CarId, T000D24_A38CCId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000D28_A93BasId, T000D28_A95CarId, T000D28_A38CCId
               }
               , new Object[] {
               T000D29_A95CarId
               }
               , new Object[] {
               T000D30_A38CCId
               }
            }
         );
      }

   }

   /// <summary>
   /// A data store helper named TELLAVIO_MASTER that declares no cursors. Its getCursors and
   /// getResults therefore have nothing to return or read.
   /// </summary>
   public class tbasico__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions built by cursorDefinitions are shared by every instance of this
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // cursorDefinitions runs before the return so that def exists. The returned array is
         // always empty.
         cursorDefinitions();
         return new Cursor[] {
         };
      }
      private void cursorDefinitions( )
      {
         // Only the first call, when def is still null, assigns the empty definition array. Later
         // calls leave it as is.
         if ( def == null )
         {
            def =  new CursorDef[] {
            };
         }
      }
      /// <summary>
      /// There is no cursor whose row could be copied into buf, so the body is empty.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
      /// <summary>
      /// This name is the only value that tells this store apart from the MASTER helper.
      /// </summary>
      public override  String getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }
      /// <summary>
      /// Explicit interface implementation that passes the cursor, statement and buffer straight to
      /// DataStoreHelperBase without adding any parameters of its own.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }
   }

   /// <summary>
   /// Same structure as tbasico__tellavio_master, but the store is named MASTER. It also declares
   /// no cursors, so pr_master is built with an empty buffer table.
   /// </summary>
   public class tbasico__master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// A separate static field from the one in tbasico__tellavio_master, so each helper class
      /// keeps its own definitions.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // Fills def if needed, then returns a new empty cursor array on every call.
         cursorDefinitions();
         return new Cursor[] {
         };
      }
      private void cursorDefinitions( )
      {
         // The null test makes the assignment happen once, on the first call.
         if ( def == null )
         {
            def =  new CursorDef[] {
            };
         }
      }
      /// <summary>
      /// Left empty, as no cursor exists for this store.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
      public override  String getDataStoreName( )
      {
         // The store name reported for pr_master.
         return "MASTER";
      }
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         // All parameter binding goes to the base class, since this helper has no cursor-specific
         // parameters.
         base.setParameters(cursor, stmt, buf);
      }
   }

}
