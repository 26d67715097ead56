/*
 * Declares a three-state result enum with alias names, and the interface through which NodeDragHlp
 * reads each dragged node's rectangle.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;



namespace CommonHelper_UI
{
   //---------------------
   public enum CommonState
   {  Err = -1,
      No =  0,
      Yes = 1,
      /// <summary>
      /// Ok, OK and Sucess are aliases of Yes, and Error is an alias of Err, so each pair compares
      /// equal.
      /// </summary>
      Ok = Yes,
      OK = Yes,
      Sucess = Yes,
      Error = Err
   }



   public interface ICommonViewSupport
   {   Rect NodeRect
       {   get;
       }


   }//-- ICommonViewSupport --------------------------------------------
}//-- Namespace -------------------------------------------------
