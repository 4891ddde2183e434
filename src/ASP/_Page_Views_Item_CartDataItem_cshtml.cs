/*
 * Renders the rental cart as an HTML fragment from a sequence of cart rows. With at least one row,
 * it prints the pickup and return times taken from the first row. It then splits the rows by
 * IsAvailableForRent. Available rows go into a priced table with a quantity selector, a per-day
 * rent derived from the row total, and a grand total; unavailable rows go into a second table
 * without computed prices. A checkout link appears only when the available rows sum to more than
 * zero, and with no rows a no-data image and message are shown instead.
 */
namespace ASP {
    using System;
    using System.Linq;
    
    /// <summary>
    /// Binds the class to its .cshtml virtual path, so the MVC view engine can find and run this
    /// view by that path.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Item/CartDataItem.cshtml")]
    public class _Page_Views_Item_CartDataItem_cshtml : System.Web.Mvc.WebViewPage<System.Collections.Generic.IEnumerable<CameraOnRent.ViewModel.RentalCartItems>> {
        public _Page_Views_Item_CartDataItem_cshtml() {
        }
        
        /// <summary>
        /// Casts the current request's application object to the site's global_asax type. The cast
        /// throws InvalidCastException if the running application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Writes the whole response body in document order. Write HTML-encodes model values, while
        /// WriteLiteral emits markup unchanged, so the order of calls here is exactly the order of
        /// the HTML sent to the client.
        /// </summary>
        public override void Execute() {
            
            #line 2 "..\..\Views\Item\CartDataItem.cshtml"
             
    // No layout page wraps this output, so the response holds only the cart markup, without a
    // surrounding page shell, scripts or styles.
    Layout = null;

#line default
#line hidden
            WriteLiteral("\r\n\r\n");

            
            #line 5 "..\..\Views\Item\CartDataItem.cshtml"
 
    // Count() walks the whole sequence, and a null model throws here. Everything up to the
    // matching else runs only when at least one row exists. That guarantee is what keeps the later
    // FirstOrDefault() calls from returning null.
    if (Model.Count() > 0)
    {

#line default
#line hidden
            WriteLiteral("    <div");

            WriteLiteral(" class=\"row\"");

            WriteLiteral(">\r\n        <div");

            WriteLiteral(" class=\"col-12\"");

            WriteLiteral(">\r\n            <h2");

            WriteLiteral(" style=\"color:#758e04\"");

            WriteLiteral("> Pickup on ");

            
            #line 8 "..\..\Views\Item\CartDataItem.cshtml"
                                     // The heading takes the first row's dates for the whole cart,
                                     // so all rows are read as sharing one rental period. The
                                     // format gives a two-digit day, an abbreviated month name, a
                                     // two-digit year, and a 12-hour time with an AM/PM marker.
                                     Write(Model.FirstOrDefault().RentalStartDate.ToString("dd-MMM-yy hh:mm tt"));

#line default
#line hidden
            WriteLiteral(" -  Returned on ");

            
            #line 8 "..\..\Views\Item\CartDataItem.cshtml"
                                                                                                                Write(Model.FirstOrDefault().RentalEndDate.ToString("dd-MMM-yy hh:mm tt"));

#line default
#line hidden
            WriteLiteral(" </h2>\r\n        </div>\r\n        <div");

            WriteLiteral(" class=\"col-12\"");

            WriteLiteral(">\r\n");

            
            #line 10 "..\..\Views\Item\CartDataItem.cshtml"
            // The priced table, including its header and grand total, is written only if some row
            // is available. A cart holding only unavailable rows skips straight to the second
            // table.
            if (Model.Where(p=>p.IsAvailableForRent).Any())
            {

#line default
#line hidden
            WriteLiteral("                <div");

            WriteLiteral(" class=\"cart-table table-responsive mb-30\"");

            WriteLiteral(">\r\n                    ");

            WriteLiteral("\r\n                    <table");

            WriteLiteral(" class=\"table\"");

            WriteLiteral(">\r\n                        <thead>\r\n                            <tr>\r\n      " +
"                          <th></th>\r\n                                <th>Product</th>\r\n     " +
"                           <th>Rent</th>\r\n                                <th>Days</th>\r\n     " +
"                           <th>Qty</th>\r\n                                <th>Total</th>\r\n       " +
"                         <th></th>\r\n                            </tr>\r\n                   " +
"     </thead>\r\n                        <tbody>\r\n");

            
            #line 30 "..\..\Views\Item\CartDataItem.cshtml"
                           
                            // Days is the whole number of days between start and end, truncated by
                            // the int cast. A span of 47 hours gives TotalDays 1.958 and Days 1,
                            // while exactly 72 hours gives 3. The value feeds both the Days column
                            // and the per-day rent division below.
                            foreach (var items in Model.Where(p=>p.IsAvailableForRent))

                {int Days = (int)(items.RentalEndDate - items.RentalStartDate).TotalDays;

#line default
#line hidden
            WriteLiteral("                                <tr>\r\n                                    <" +
"td><a");

            // Builds the href as "/product/" followed by the item id. The true flag marks the
            // fixed prefix as literal text; the false flag marks the id as a value that is
            // HTML-encoded before writing.
            WriteAttribute("href", Tuple.Create(" href=\"", 1480), Tuple.Create("\"", 1508)
            
            #line 33 "..\..\Views\Item\CartDataItem.cshtml"
, Tuple.Create(Tuple.Create("", 1487), Tuple.Create("/product/", 1487), true)
            
            #line 33 "..\..\Views\Item\CartDataItem.cshtml"
, Tuple.Create(Tuple.Create("", 1496), Tuple.Create<System.Object, System.Int32>(items.ItemId
            
            #line 33 "..\..\Views\Item\CartDataItem.cshtml"
                                , 1496), false)
);

WriteLiteral("><img");

// The image source is the row's ImageUrl, written as an encoded attribute value with no path added
// in front.
WriteAttribute("src", Tuple.Create(" src=\"", 1514), Tuple.Create("\"", 1534)
            
            #line 33 "..\..\Views\Item\CartDataItem.cshtml"
, Tuple.Create(Tuple.Create("", 1520), Tuple.Create<System.Object, System.Int32>(items.ImageUrl
            
            #line 33 "..\..\Views\Item\CartDataItem.cshtml"
                              , 1520), false)
);

WriteLiteral(" alt=\"Product\"");

WriteLiteral(" style=\"height:100px;width:auto\"");

WriteLiteral("></a></td>\r\n\r\n                                    <td><a");

WriteAttribute("href", Tuple.Create(" href=\"", 1637), Tuple.Create("\"", 1665)
            
            #line 35 "..\..\Views\Item\CartDataItem.cshtml"
, Tuple.Create(Tuple.Create("", 1644), Tuple.Create("/product/", 1644), true)
            
            #line 35 "..\..\Views\Item\CartDataItem.cshtml"
, Tuple.Create(Tuple.Create("", 1653), Tuple.Create<System.Object, System.Int32>(items.ItemId
            
            #line 35 "..\..\Views\Item\CartDataItem.cshtml"
                                             , 1653), false)
);

WriteLiteral(">");

            
            #line 35 "..\..\Views\Item\CartDataItem.cshtml"
                                                           // ItemCode is written encoded as the link text. Both
                                                           // the image and this text link lead to the same
                                                           // product address.
                                                           Write(items.ItemCode);

#line default
#line hidden
            WriteLiteral("</a></td>\r\n                                    <td><span>₹");

            
            #line 36 "..\..\Views\Item\CartDataItem.cshtml"
                         // Price holds the row total, which is what the Total column and grand
                         // total use, so rent per unit per day is derived by dividing by quantity
                         // and then by days. For example, Price 600, Quantity 2 and Days 3 give
                         // 600/2 = 300, then 300/3 = 100. The "00" format pads to at least two
                         // digits, so 7 prints as 07.
                         Write((items.Price / items.Quantity / Days).ToString("00"));

#line default
#line hidden
            WriteLiteral("</span></td>\r\n                                    <td>");

            
            #line 37 "..\..\Views\Item\CartDataItem.cshtml"
                   // Shows the truncated day count, so a rental just short of a full extra day
                   // displays the lower number.
                   Write(Days);

#line default
#line hidden
            WriteLiteral("</td>\r\n                                    <td>\r\n                                " +
"        <select");

            WriteLiteral(" class=\"nice-select\"");

            // The onchange handler becomes UpdateQuantity(this, 'id') with the row's item id in
            // quotes. This hands the page script the select element itself, from which the chosen
            // value can be read.
            WriteAttribute("onchange", Tuple.Create(" onchange=\"", 1966), Tuple.Create("\"", 2014)
            
            #line 39 "..\..\Views\Item\CartDataItem.cshtml"
, Tuple.Create(Tuple.Create("", 1977), Tuple.Create("UpdateQuantity(this,", 1977), true)
, Tuple.Create(Tuple.Create("  ", 1997), Tuple.Create("\'", 1999), true)
            
            #line 39 "..\..\Views\Item\CartDataItem.cshtml"
            , Tuple.Create(Tuple.Create("", 2000), Tuple.Create<System.Object, System.Int32>(items.ItemId
            
            #line 39 "..\..\Views\Item\CartDataItem.cshtml"
                                                                    , 2000), false)
, Tuple.Create(Tuple.Create("", 2012), Tuple.Create("\')", 2012), true)
);

WriteLiteral(">\r\n");

            
            #line 40 "..\..\Views\Item\CartDataItem.cshtml"
                                               
                                                // Offers quantities 1 through TotalQuantity
                                                // inclusive. If TotalQuantity is zero or less, the
                                                // loop body never runs and the select has no
                                                // options.
                                                for (int i = 1; i <= items.TotalQuantity; i++)
                                                {
                                                    // Marks the row's current quantity as selected, so
                                                    // the list opens on it. If Quantity is outside 1 to
                                                    // TotalQuantity, no option is marked and the browser
                                                    // shows the first one.
                                                    if (i == items.Quantity)
                                                    {

#line default
#line hidden
            WriteLiteral("                                                    <option selected");

            WriteAttribute("value", Tuple.Create(" value=\"", 2349), Tuple.Create("\"", 2361)
            
            #line 44 "..\..\Views\Item\CartDataItem.cshtml"
                                       , Tuple.Create(Tuple.Create("", 2357), Tuple.Create<System.Object, System.Int32>(i, 2357), false)
);

WriteLiteral(">");

            
            #line 44 "..\..\Views\Item\CartDataItem.cshtml"
                                                 Write(i);

#line default
#line hidden
            WriteLiteral("</option>\r\n");

            
            #line 45 "..\..\Views\Item\CartDataItem.cshtml"
                                                    }
                                                    else
                                                    {

#line default
#line hidden
            WriteLiteral("                                                    <option");

            WriteAttribute("value", Tuple.Create(" value=\"", 2593), Tuple.Create("\"", 2605)
            
            #line 47 "..\..\Views\Item\CartDataItem.cshtml"
                    , Tuple.Create(Tuple.Create("", 2601), Tuple.Create<System.Object, System.Int32>(i, 2601), false)
);

WriteLiteral(">");

            
            #line 47 "..\..\Views\Item\CartDataItem.cshtml"
                                                   Write(i);

#line default
#line hidden
            WriteLiteral("</option>\r\n");

            
            #line 48 "..\..\Views\Item\CartDataItem.cshtml"
                                                    }
                                                }
                                            

#line default
#line hidden
            WriteLiteral("\r\n                                        </select>\r\n                       " +
"             </td>\r\n\r\n\r\n                                    <td><span>₹");

            
            #line 54 "..\..\Views\Item\CartDataItem.cshtml"
                         // The Total column shows the stored row total directly, with the same
                         // two-digit minimum format as the rent cell.
                         Write(items.Price.ToString("00"));

#line default
#line hidden
            WriteLiteral("</span></td>\r\n                                    <td><a");

            // RemoveItem receives the item id and the cart id, both wrapped in quotes as strings,
            // so the script is told both the product and the cart entry the row belongs to.
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2949), Tuple.Create("\"", 3000)
            
            #line 55 "..\..\Views\Item\CartDataItem.cshtml"
, Tuple.Create(Tuple.Create("", 2959), Tuple.Create("RemoveItem(\'", 2959), true)
            
            #line 55 "..\..\Views\Item\CartDataItem.cshtml"
                                         , Tuple.Create(Tuple.Create("", 2971), Tuple.Create<System.Object, System.Int32>(items.ItemId
            
            #line 55 "..\..\Views\Item\CartDataItem.cshtml"
                                                             , 2971), false)
, Tuple.Create(Tuple.Create("", 2983), Tuple.Create("\',\'", 2983), true)
            
            #line 55 "..\..\Views\Item\CartDataItem.cshtml"
                       , Tuple.Create(Tuple.Create("", 2986), Tuple.Create<System.Object, System.Int32>(items.CartId
            
            #line 55 "..\..\Views\Item\CartDataItem.cshtml"
                                          , 2986), false)
, Tuple.Create(Tuple.Create("", 2998), Tuple.Create("\')", 2998), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-2x fa-trash-o text-danger\"");

WriteLiteral("></i></a></td>\r\n                                </tr>\r\n");

            
            #line 57 "..\..\Views\Item\CartDataItem.cshtml"
                                                    }

#line default
#line hidden
            WriteLiteral("\r\n                        </tbody>\r\n                        <tfoot>\r\n       " +
"                     <tr>\r\n                                <td");

            WriteLiteral(" colspan=\"8\"");

            WriteLiteral(" style=\"text-align:right\"");

            WriteLiteral(">\r\n                                    <h5");

            WriteLiteral(" id=\"GrandTotal\"");

            WriteLiteral(">Grand Total <span>₹");

            
            #line 64 "..\..\Views\Item\CartDataItem.cshtml"
                                                  // The grand total filters again and sums Price over
                                                  // available rows only, so unavailable rows never
                                                  // count. For example, available rows of 600 and 250
                                                  // plus an unavailable row of 400 show 850.
                                                  Write(Model.Where(p=>p.IsAvailableForRent).Sum(p => p.Price).ToString("00"));

#line default
#line hidden
            WriteLiteral("‬</span></h5>\r\n                                </td>\r\n                 " +
"           </tr>\r\n                        </tfoot>\r\n                    </table>\r\n       " +
"         </div>\r\n");

            
            #line 71 "..\..\Views\Item\CartDataItem.cshtml"
            }

#line default
#line hidden
            WriteLiteral("            ");

            
            #line 72 "..\..\Views\Item\CartDataItem.cshtml"
             // The second table appears whenever at least one row is unavailable, checked
             // independently of the first condition, so both tables can render together for a
             // mixed cart.
             if (Model.Where(p => !p.IsAvailableForRent).Any())
            {

#line default
#line hidden
            WriteLiteral("                <div");

            WriteLiteral(" class=\"cart-table table-responsive mb-30\"");

            WriteLiteral(">\r\n                    <b");

            WriteLiteral(" class=\"text-danger\"");

            WriteLiteral("> Not - Available from ");

            
            #line 74 "..\..\Views\Item\CartDataItem.cshtml"
                                                      // Repeats the first row's period in the warning line
                                                      // with the same format as the heading, so both
                                                      // sections name the same dates.
                                                      Write(Model.FirstOrDefault().RentalStartDate.ToString("dd-MMM-yy hh:mm tt"));

#line default
#line hidden
            WriteLiteral(" -  ");

            
            #line 74 "..\..\Views\Item\CartDataItem.cshtml"
                                                                                                                                       Write(Model.FirstOrDefault().RentalEndDate.ToString("dd-MMM-yy hh:mm tt"));

#line default
#line hidden
            WriteLiteral("  </b>\r\n                    <table");

            WriteLiteral(" class=\"table\"");

            WriteLiteral(">\r\n                        <thead>\r\n                            <tr>\r\n      " +
"                          <th></th>\r\n                                <th>Product</th>\r\n     " +
"                           <th>Rent</th>\r\n                                <th>Days</th>\r\n     " +
"                           <th>Qty</th>\r\n                                <th>Total</th>\r\n       " +
"                         <th></th>\r\n                            </tr>\r\n                   " +
"     </thead>\r\n                        <tbody>\r\n");

            
            #line 87 "..\..\Views\Item\CartDataItem.cshtml"
                           
                            // Uses the same truncated day count as the available table; here it is
                            // only displayed and never divided into.
                            foreach (var items in Model.Where(p => !p.IsAvailableForRent))

                            {int Days = (int)(items.RentalEndDate - items.RentalStartDate).TotalDays;

#line default
#line hidden
            WriteLiteral("                                <tr>\r\n                                    <" +
"td><a");

            WriteAttribute("href", Tuple.Create(" href=\"", 4876), Tuple.Create("\"", 4904)
            
            #line 90 "..\..\Views\Item\CartDataItem.cshtml"
, Tuple.Create(Tuple.Create("", 4883), Tuple.Create("/product/", 4883), true)
            
            #line 90 "..\..\Views\Item\CartDataItem.cshtml"
, Tuple.Create(Tuple.Create("", 4892), Tuple.Create<System.Object, System.Int32>(items.ItemId
            
            #line 90 "..\..\Views\Item\CartDataItem.cshtml"
                                , 4892), false)
);

WriteLiteral("><img");

WriteAttribute("src", Tuple.Create(" src=\"", 4910), Tuple.Create("\"", 4930)
            
            #line 90 "..\..\Views\Item\CartDataItem.cshtml"
, Tuple.Create(Tuple.Create("", 4916), Tuple.Create<System.Object, System.Int32>(items.ImageUrl
            
            #line 90 "..\..\Views\Item\CartDataItem.cshtml"
                              , 4916), false)
);

WriteLiteral(" alt=\"Product\"");

WriteLiteral(" style=\"height:100px;width:auto\"");

WriteLiteral("></a></td>\r\n\r\n                                    <td><a");

WriteAttribute("href", Tuple.Create(" href=\"", 5033), Tuple.Create("\"", 5061)
            
            #line 92 "..\..\Views\Item\CartDataItem.cshtml"
, Tuple.Create(Tuple.Create("", 5040), Tuple.Create("/product/", 5040), true)
            
            #line 92 "..\..\Views\Item\CartDataItem.cshtml"
, Tuple.Create(Tuple.Create("", 5049), Tuple.Create<System.Object, System.Int32>(items.ItemId
            
            #line 92 "..\..\Views\Item\CartDataItem.cshtml"
                                             , 5049), false)
);

WriteLiteral(">");

            
            #line 92 "..\..\Views\Item\CartDataItem.cshtml"
                                                           // The encoded item code again serves as the product
                                                           // link text, as in the available table.
                                                           Write(items.ItemCode);

#line default
#line hidden
            // The rent and total cells in this table hold fixed text rather than values computed
            // from Price.
            WriteLiteral("</a></td>\r\n                                    <td><span>₹XXX</span></td>\r\n" +
"                                    <td>");

            
            #line 94 "..\..\Views\Item\CartDataItem.cshtml"
                   Write(Days);

#line default
#line hidden
            WriteLiteral("</td>\r\n                                    <td>\r\n");

            WriteLiteral("                                       ");

            
            #line 96 "..\..\Views\Item\CartDataItem.cshtml"
                               // Quantity is printed as plain encoded text instead of a selector,
                               // so these rows offer no quantity change, only removal.
                               Write(items.Quantity);

#line default
#line hidden
            WriteLiteral("\r\n                                    </td>\r\n                           " +
"         <td><span>₹XXX</span></td>\r\n                                    <td><a");

            // The same RemoveItem call as in the available table, with item id and cart id, lets
            // unavailable rows still be dropped from the cart.
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 5450), Tuple.Create("\"", 5501)
            
            #line 98 "..\..\Views\Item\CartDataItem.cshtml"
, Tuple.Create(Tuple.Create("", 5460), Tuple.Create("RemoveItem(\'", 5460), true)
            
            #line 98 "..\..\Views\Item\CartDataItem.cshtml"
                                         , Tuple.Create(Tuple.Create("", 5472), Tuple.Create<System.Object, System.Int32>(items.ItemId
            
            #line 98 "..\..\Views\Item\CartDataItem.cshtml"
                                                             , 5472), false)
, Tuple.Create(Tuple.Create("", 5484), Tuple.Create("\',\'", 5484), true)
            
            #line 98 "..\..\Views\Item\CartDataItem.cshtml"
                       , Tuple.Create(Tuple.Create("", 5487), Tuple.Create<System.Object, System.Int32>(items.CartId
            
            #line 98 "..\..\Views\Item\CartDataItem.cshtml"
                                          , 5487), false)
, Tuple.Create(Tuple.Create("", 5499), Tuple.Create("\')", 5499), true)
);

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-2x fa-trash-o text-danger\"");

WriteLiteral("></i></a></td>\r\n                                </tr>\r\n");

            
            #line 100 "..\..\Views\Item\CartDataItem.cshtml"
                                                    }

#line default
#line hidden
            WriteLiteral("\r\n                        </tbody>\r\n\r\n                    </table>\r\n        " +
"        </div>\r\n");

            
            #line 105 "..\..\Views\Item\CartDataItem.cshtml"
            }

#line default
#line hidden
            WriteLiteral("        </div>\r\n    </div>\r\n");

            WriteLiteral("    <!--Cart Table Start-->\r\n");

            
            #line 128 "..\..\Views\Item\CartDataItem.cshtml"
     

#line default
#line hidden
            WriteLiteral("    <!--Cart Table End-->\r\n");

            WriteLiteral("    <div");

            WriteLiteral(" class=\"row mbn-40\"");

            WriteLiteral(">\r\n\r\n        <!--Cart Summary Start-->\r\n        <div");

            WriteLiteral(" class=\"col-lg-12 col-12 mb-40\"");

            WriteLiteral(">\r\n            <div");

            WriteLiteral(" class=\"cart-summary pull-right\"");

            WriteLiteral(">\r\n");

            
            #line 137 "..\..\Views\Item\CartDataItem.cshtml"
                
                // Sums the available rows' prices once more. Checkout appears only when that sum
                // is above zero, so a cart of only unavailable rows, or one whose available rows
                // total zero, shows no checkout link.
                if (Model.Where(p=>p.IsAvailableForRent).Sum(p => p.Price) > 0)
                { 

#line default
#line hidden
            WriteLiteral("                    <div");

            WriteLiteral(" class=\"cart-summary-button\"");

            WriteLiteral(">\r\n                        <a");

            // A fixed application-relative link to the checkout address. No cart or item value is
            // carried in it.
            WriteLiteral(" href=\"/item/checkout\"");

            WriteLiteral(" class=\"btn\"");

            WriteLiteral(">Checkout</a>\r\n                    </div>\r\n");

            
            #line 141 "..\..\Views\Item\CartDataItem.cshtml"
                }

#line default
#line hidden
            WriteLiteral("            </div>\r\n        </div>\r\n        <!--Cart Summary End-->\r" +
"\n\r\n    </div>\r\n");

            
            #line 147 "..\..\Views\Item\CartDataItem.cshtml"
}
else
{

#line default
#line hidden
            WriteLiteral("    <div");

            WriteLiteral(" style=\"text-align:center\"");

            WriteLiteral(">\r\n        <img");

            // Href resolves the "~/" application-relative path to a URL rooted at the site's
            // virtual directory before it is written as the image source. This branch runs only
            // for an empty cart.
            WriteAttribute("src", Tuple.Create(" src=\"", 6424), Tuple.Create("\"", 6457)
            
            #line 150 "..\..\Views\Item\CartDataItem.cshtml"
, Tuple.Create(Tuple.Create("", 6430), Tuple.Create<System.Object, System.Int32>(Href("~/assets/images/no-data.gif")
            
            #line 150 "..\..\Views\Item\CartDataItem.cshtml"
                            , 6430), false)
);

WriteLiteral(">\r\n        <h3");

WriteLiteral(" class=\"is-size-5 has-text-weight-semibold\"");

WriteLiteral(">&nbsp;&nbsp;No Data Found</h3>\r\n        <h5");

WriteLiteral(" class=\"is-size-6 has-text-weight-normal\"");

WriteLiteral(">&nbsp;&nbsp;“Where there is data smoke, there is business fire.” — Thomas Redman</" +
"h5>\r\n    </div>\r\n");

            
            #line 155 "..\..\Views\Item\CartDataItem.cshtml"
}

#line default
#line hidden
        }
    }
}
#pragma warning restore 1591
