/*
 * Gives numeric codes to attached-document items, one enum per lettered category A to J, plus a
 * bid-deposit payment type. The integer values repeat across enums, so only the enum type tells
 * the codes apart.
 */
namespace Class_SUPP
{
      public enum A藥品分類_檢附資料代碼
      {
          pA01 = 1,
          pA02 = 2,
          pA03 = 3,
          pA04 = 4,
          pA05 = 5,
          pA06 = 6,

      }

      public enum B藥品品質條件_檢附資料代碼
      {
          pB01=1,
          pB02 = 2,
          pB03 = 3,
          pB04 = 4

      }
      public enum C製造產地_檢附資料代碼
      {
          pC01=1
      }
      public enum D國軍醫院使用經驗_檢附資料代碼
      {
          /// <summary>
          /// Here and in E and F the second member is 0, so an unset value of these types reads as
          /// that member; for example, default is pD02. In A, B and C, zero names no member.
          /// </summary>
          pD01=1,
          pD02=0
      }
      public enum Enum押標金類別
      {
          none = 0,
          國軍財務處繳款 = 1,
          行庫支票= 2,
          郵政匯票 = 3,
          其他 = 4
      }


      public enum E醫學中心使用經驗_檢附資料代碼
      {
          pE01 = 1,
          pE02 = 0
      }


      public enum F其他區域醫院或地區醫院之使用經驗_檢附資料代碼
      {
          pF01 = 1,
          pF02 = 0
      }

      public enum G投標折讓X_檢附資料_承諾書代碼
      {
          pG01 = 1
      }

      public enum H單次訂購達優惠數量是否願意提供折讓_檢附資料_承諾書代碼
      {
          pH01 = 1
      }
      public enum I投標折讓以外之優惠Y_檢附資料_承諾書代碼
      {
          pI01 = 1
      }
      public enum J承諾優惠A_檢附資料_承諾書代碼
      {
          pJ01 = 1
      }
}
