namespace BranoMex.SDK
{
	#if SILVERLIGHT
    public delegate void TransferStartEventHandler(object aSender, TransferStartEventArgs ea);

    public delegate void TransferProgressEventHandler(object aSender, TransferProgressEventArgs ea);

    public delegate void TransferEndEventHandler(object aSender, TransferEndEventArgs ea);
    #endif
}
