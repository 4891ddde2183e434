/*
 * Checks the shop page's category and brand filters and the card list those filters drive. It
 * reads HTML from the running site as an anonymous visitor and relies on the seeded categories,
 * brands and items.
 */
using static CameraOnRent.Tests.Site;

namespace CameraOnRent.Tests;

public class ShopTests
{
    [Fact]
    public void Category_filter_lists_the_categories_by_name()
    {
        var html = Get(Visitor(), "/Item/CategoryForFilter");
        Assert.Contains("class=\"categoryValue\" value=\"2\" /><span>Lenses</span>", html);
        // Order is checked by where each name first appears, so the categories must come sorted by
        // name.
        Assert.True(html.IndexOf("Cameras") < html.IndexOf("Lenses") && html.IndexOf("Lenses") < html.IndexOf("Lighting"));
    }

    [Fact]
    public void Brand_filter_lists_the_brands_by_name()
    {
        var html = Get(Visitor(), "/Item/BrandForFilter");
        // The brand name inside the span carries a leading space.
        Assert.Contains("class=\"brandValue\" value=\"2\" /><span> Canon</span>", html);
        Assert.True(html.IndexOf("Canon") < html.IndexOf("Nikon") && html.IndexOf("Nikon") < html.IndexOf("Sony"));
    }

    [Fact]
    public void Shop_page_shows_the_filters_and_the_item_cards()
    {
        var html = Get(Visitor(), "/");
        Assert.Contains("class=\"categoryValue\"", html);
        Assert.Contains("class=\"brandValue\"", html);
        Assert.Contains("<a href=\"/product/1\">CAM-EOS-R5</a>", html);
        Assert.Contains("<a href=\"/product/5\">LEN-Z-70-200</a>", html);
    }

    [Fact]
    public void Card_list_keeps_only_the_items_of_the_ticked_categories_and_brands()
    {
        // Category and brand combine, so only items that are both in category 2 and of brand 2
        // stay.
        var lensesByCanon = Get(Visitor(), "/Item/ProductListByCategory?CategoryId=2&BrandId=2");
        Assert.Contains("LEN-RF-24-70", lensesByCanon);
        Assert.DoesNotContain("CAM-EOS-R5", lensesByCanon);
        Assert.DoesNotContain("LEN-Z-70-200", lensesByCanon);

        // A repeated CategoryId widens the list to either category, while BrandId still narrows
        // it.
        var camerasAndLensesByNikon = Get(Visitor(), "/Item/ProductListByCategory?CategoryId=1&CategoryId=2&BrandId=3");
        Assert.Contains("CAM-Z6-II", camerasAndLensesByNikon);
        Assert.Contains("LEN-Z-70-200", camerasAndLensesByNikon);
        Assert.DoesNotContain("LEN-RF-24-70", camerasAndLensesByNikon);
        Assert.DoesNotContain("LIT-SL60W", camerasAndLensesByNikon);
    }
}
