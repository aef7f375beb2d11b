/*
 * Holds an error text with optional laptop-side and config-side values and renders it as lines of
 * text. getErrorMessage picks one of three layouts by msgCount, which each constructor sets.
 */
namespace IntraNetCheck
{
   public class ErrorMessage
   {
      public string strErrMsg;
      public string strLaptopValue;
      public string strXmlValue;
      /// <summary>
      /// Layout selector read by getErrorMessage: 1 for the message only, 2 for one value, and the
      /// default 3 (kept by the three two-value constructors) for laptop and config values.
      /// </summary>
      public int msgCount = 3;

      public ErrorMessage(string strErrMsg)
      {
         this.strErrMsg = strErrMsg;
         msgCount = 1;
      }

      public ErrorMessage(string strErrMsg, string strLaptopValue)
      {
         this.strErrMsg = strErrMsg;
         this.strLaptopValue = strLaptopValue;
         msgCount = 2;
      }

      public ErrorMessage(string strErrMsg, string strLaptopValue, string strXmlValue)
      {
         this.strErrMsg = strErrMsg;
         this.strLaptopValue = strLaptopValue;
         this.strXmlValue = strXmlValue;

      }

      public ErrorMessage(string strErrMsg, bool boolLaptopValue, bool boolXmlValue)
      {
         this.strErrMsg = strErrMsg;
         this.strLaptopValue = boolLaptopValue.ToString();
         this.strXmlValue = boolXmlValue.ToString();

      }

      public ErrorMessage(string strErrMsg, int intLaptopValue, int intXmlValue)
      {
         this.strErrMsg = strErrMsg;
         this.strLaptopValue = intLaptopValue.ToString();
         this.strXmlValue = intXmlValue.ToString();

      }

      /// <summary>
      /// Each part ends with Param.vbCrLf; for example msgCount 2 with value "x" yields the
      /// message, a line break, then "(Value: x)" and a line break.
      /// </summary>
      public string getErrorMessage()
      {
         string strRet;
         if (msgCount == 1)
         {
            strRet = strErrMsg + Param.vbCrLf;
         }
         else if (msgCount == 2)
         {
            strRet = strErrMsg + Param.vbCrLf + "(Value: " + strLaptopValue + ")" + Param.vbCrLf;
         }
         else
         {
            strRet = strErrMsg + Param.vbCrLf + "(Laptop: " + strLaptopValue + ")" + Param.vbCrLf + "(config: " + strXmlValue + ")" + Param.vbCrLf;
         }
         return strRet;
      }
   }
}
