/*
 * Describes one data store's statements over Basico, BasicoCargo and the tables that refer to
 * them, and copies each fetched row into caller buffers. getCursors fills a static statement table
 * on first use and wraps every entry in a new cursor. That cursor's array position is the number
 * callers pass. getResults is given that number with the current row and writes each column, plus
 * a null flag for nullable ones, into element 0 of the matching buffer array.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class tbasico__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and filled only while null, so it is built once and shared by every instance. Index
      /// i holds the statement named T000D(i+2), so index 6 is T000D8.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Makes a new set of cursor objects on each call over the shared definitions, in the same
         // order as def. The six INSERT, UPDATE and DELETE statements at 10 to 12 and 23 to 25 get
         // UpdateCursor, and every select gets ForEachCursor.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new UpdateCursor(def[25])
         ,new ForEachCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new ForEachCursor(def[28])
         };
      }
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each ? is filled by position, so a caller's values must follow the text: cursor 11
            // takes BasDesc then BasId, and cursor 24 takes the four changed columns before the
            // three keys. Some texts repeat (0 and 1; 2, 20 and 27; 3, 21 and 28; 4 and 5), but
            // each keeps its own number and buffers. Cursors 8 and 9 step to the next or previous
            // BasId: with ids 1, 2 and 5, cursor 8 given 1 yields 2, and given 5 yields no row.
            def =  new CursorDef[] {
                new CursorDef("T000D2", "SELECT BasId, BasClasif, BasImp, BasImpAnt, BasVigenci, CarId, CCId FROM BasicoCargo WHERE BasId = ? AND CarId = ? AND CCId = ?")
               ,new CursorDef("T000D3", "SELECT BasId, BasClasif, BasImp, BasImpAnt, BasVigenci, CarId, CCId FROM BasicoCargo WHERE BasId = ? AND CarId = ? AND CCId = ?")
               ,new CursorDef("T000D4", "SELECT CarId FROM Cargo WHERE CarId = ?")
               ,new CursorDef("T000D5", "SELECT CCId FROM CentroCosto WHERE CCId = ?")
               ,new CursorDef("T000D6", "SELECT BasId, BasDesc FROM Basico WHERE BasId = ?")
               ,new CursorDef("T000D7", "SELECT BasId, BasDesc FROM Basico WHERE BasId = ?")
               ,new CursorDef("T000D8", "SELECT BasId, BasDesc FROM Basico WHERE BasId = ? ORDER BY BasId")
               ,new CursorDef("T000D9", "SELECT BasId FROM Basico WHERE BasId = ?")
               ,new CursorDef("T000D10", "SELECT BasId FROM Basico WHERE BasId > ? ORDER BY BasId LIMIT 1")
               ,new CursorDef("T000D11", "SELECT BasId FROM Basico WHERE BasId < ? ORDER BY BasId DESC LIMIT 1")
               ,new CursorDef("T000D12", "INSERT INTO Basico (BasId, BasDesc) VALUES (?, ?)")
               ,new CursorDef("T000D13", "UPDATE Basico SET BasDesc = ? WHERE BasId = ?")
               ,new CursorDef("T000D14", "DELETE FROM Basico WHERE BasId = ?")
               ,new CursorDef("T000D15", "SELECT ConId FROM Concepto WHERE BasId = ? LIMIT 1")
               ,new CursorDef("T000D16", "SELECT ConId FROM ConceptoBase WHERE BasId = ? LIMIT 1")
               ,new CursorDef("T000D17", "SELECT ConId FROM ConceptoTope WHERE BasId = ? LIMIT 1")
               ,new CursorDef("T000D18", "SELECT ConId, CanLin FROM ConceptoCantidad WHERE BasId = ? LIMIT 1")
               ,new CursorDef("T000D19", "SELECT ConId, OpeLin FROM ConceptoOperacion WHERE BasId = ? LIMIT 1")
               ,new CursorDef("T000D20", "SELECT BasId FROM Basico ORDER BY BasId")
               ,new CursorDef("T000D21", "SELECT BasId, BasClasif, BasImp, BasImpAnt, BasVigenci, CarId, CCId FROM BasicoCargo WHERE BasId = ? AND CarId = ? AND CCId = ? ORDER BY BasId, CarId, CCId")
               ,new CursorDef("T000D22", "SELECT CarId FROM Cargo WHERE CarId = ?")
               ,new CursorDef("T000D23", "SELECT CCId FROM CentroCosto WHERE CCId = ?")
               ,new CursorDef("T000D24", "SELECT BasId, CarId, CCId FROM BasicoCargo WHERE BasId = ? AND CarId = ? AND CCId = ?")
               ,new CursorDef("T000D25", "INSERT INTO BasicoCargo (BasId, BasClasif, BasImp, BasImpAnt, BasVigenci, CarId, CCId) VALUES (?, ?, ?, ?, ?, ?, ?)")
               ,new CursorDef("T000D26", "UPDATE BasicoCargo SET BasClasif = ?, BasImp = ?, BasImpAnt = ?, BasVigenci = ? WHERE BasId = ? AND CarId = ? AND CCId = ?")
               ,new CursorDef("T000D27", "DELETE FROM BasicoCargo WHERE BasId = ? AND CarId = ? AND CCId = ?")
               ,new CursorDef("T000D28", "SELECT BasId, CarId, CCId FROM BasicoCargo WHERE BasId = ? ORDER BY BasId, CarId, CCId")
               ,new CursorDef("T000D29", "SELECT CarId FROM Cargo WHERE CarId = ?")
               ,new CursorDef("T000D30", "SELECT CCId FROM CentroCosto WHERE CCId = ?")
            };
         }
      }
      /// <summary>
      /// Cases group cursors whose selects return the same columns, and columns count from 1. Each
      /// buf slot must already hold an array of the cast type, or the cast throws. Numbers with no
      /// case, including all the insert, update and delete cursors, write nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Seven BasicoCargo columns fill ten slots: BasClasif, BasImp and BasImpAnt are
               // each followed by a null flag, while BasVigenci, CarId and CCId have none.
               case 0 :
               case 1 :
               case 19 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 1) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(4) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(5) ;
                  ((short[]) buf[8])[0] = rslt.getShort(6) ;
                  ((string[]) buf[9])[0] = rslt.getString(7, 20) ;
                  return;
               // Reads one short column: CarId for 2, 20 and 27, BasId for 7, 8, 9 and 18, and
               // ConId for 13 to 15.
               case 2 :
               case 7 :
               case 8 :
               case 9 :
               case 13 :
               case 14 :
               case 15 :
               case 18 :
               case 20 :
               case 27 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  return;
               // Reads CCId from CentroCosto as a string with size 20.
               case 3 :
               case 21 :
               case 28 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                  return;
               // Reads BasId and BasDesc; BasDesc is read with size 40 and is followed by its null
               // flag.
               case 4 :
               case 5 :
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Reads ConId and one more short column: CanLin for 16 and OpeLin for 17.
               case 16 :
               case 17 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  return;
               // Reads the three BasicoCargo keys, with CCId as a string.
               case 22 :
               case 26 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 20) ;
                  return;
         }
      }
      /// <summary>
      /// Binds every cursor the same way, by forwarding cursor, statement and buffer unchanged to
      /// the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }
   }

}
