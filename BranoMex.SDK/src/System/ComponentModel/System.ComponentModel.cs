namespace System.ComponentModel
{
	#if ISLINQ
	public interface INotifyPropertyChanging {

  event PropertyChangingEventHandler PropertyChanging;
}
public delegate void PropertyChangingEventHandler(object sender, PropertyChangingEventArgs e);
	#endif
}
