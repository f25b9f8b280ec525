namespace VRC.SDK.Internal.Shootout
{
    public partial class Lasso
    {
        /// <summary>
        /// Dropping the lasso ends a shot in flight.
        /// </summary>
        private void HandleDrop()
        {
            if (shooting)
            {
                DestroyObjects();
            }
        }
    }
}
