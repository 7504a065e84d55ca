namespace selvoro
{
    /// <summary>
    /// What a dialog page or popup hands back to the view model that opened it: BResult is true
    /// only when the dialog set a result, and RInfo then holds it.
    /// </summary>
    public class mx_DialogResult<T>
    {
        public bool BResult { get; set; }

        public T RInfo { get; set; }
    }
}
