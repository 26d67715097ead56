namespace ProjectDesignViewModel
{
   /// <summary>
   /// Z layers of the node views on the canvas (transfer nodes use 2).
   /// </summary>
   public enum ZOrderHlp
   {
      ComputerOrder = 1,
   }
}
