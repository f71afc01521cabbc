namespace cybevia.mobile.droid.Utils
{
    /**
 * Interface for a Provider to supply title text for PageAdapters.
 * <p>
 * PageIndicators that also want to act as ViewPager title strips can use the
 * supplied title to label pages.
 */
    public interface TitleProvider
    {
        /**
     * Look up the Title at the specified position.
     *
     * @param position Position to query
     * @return Title at the position
     */
        string GetTitle(int position);
    }
}
