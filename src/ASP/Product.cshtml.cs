/*
 * Renders the product detail page for one rental item from a DetailPageViewBinding model, writing
 * the HTML to the response in markup order. Execute registers a "css" section and a "scripts"
 * section for the layout. It then writes the image gallery, the rent price, categories, brand,
 * description and specifications, and pulls in two child actions for the rental matrix and the
 * related products. The script section wires the Rent Now and Next buttons and rebuilds a
 * FullCalendar instance from availability data fetched by Ajax; one page-level calendar variable
 * is shared by the Next handler and LoadCalendar. Model values go out HTML-encoded through Write,
 * except those wrapped in Html.Raw.
 */
namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using CameraOnRent.ViewModel;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Item\Product.cshtml"
    using System.Web.Helpers;
    
    #line default
    #line hidden
    using System;
    using System.Collections.Generic;
    
    #line 2 "..\..\Views\Item\Product.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Item\Product.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    
    /// <summary>
    /// The attribute maps the class to the virtual path ~/Views/Item/Product.cshtml. The generic
    /// base type makes Model a DetailPageViewBinding, so every Model access below is typed against
    /// that class.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Item/Product.cshtml")]
    public class _Page_Views_Item_Product_cshtml : System.Web.Mvc.WebViewPage<CameraOnRent.ViewModel.DetailPageViewBinding>
    {
        
        #line hidden
        #line default
        #line hidden
        
        /// <summary>
        /// Typed shortcut to the application object serving the current request.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                // Context.ApplicationInstance is the HttpApplication handling this request. The
                // cast is a direct cast, so an instance of another type throws
                // InvalidCastException rather than yielding null.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the page body in one pass, and the order of the Write and WriteLiteral calls is
        /// the order of the markup, so moving a call moves its output. Content passed to
        /// DefineSection is not written here; it is handed to the layout.
        /// </summary>
        public override void Execute()
        {
// This lambda runs only when the layout renders the "css" section, so its link and style tags land
// wherever the layout places that call, not at this point of the body.
DefineSection("css", () => {
// WriteLiteral emits its text unencoded and in order, so the link tag is opened here and the next
// call appends its href attribute before the tag is closed.
WriteLiteral("\r\n\r\n    <link");

// Href resolves the app-relative path against the application root, so the link still works when
// the site runs under a virtual directory. The false flag marks the value as non-literal, so it is
// HTML-encoded as it is written.
WriteAttribute("href", Tuple.Create(" href=\"", 81), Tuple.Create("\"", 116)
, Tuple.Create(Tuple.Create("", 88), Tuple.Create<System.Object, System.Int32>(Href("~/assets/css/date-picker.css")
, 88), false)
);

// The rel attribute and the closing " />" are separate literal writes; together with the
// WriteAttribute call above they form one complete link element.
WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" />\r\n    <link");

// Same pattern for the FullCalendar stylesheet, which styles the #calendar element that the script
// section fills.
WriteAttribute("href", Tuple.Create(" href=\"", 148), Tuple.Create("\"", 189)
, Tuple.Create(Tuple.Create("", 155), Tuple.Create<System.Object, System.Int32>(Href("~/assets/fullCalendar/main.min.css")
, 155), false)
);

WriteLiteral(" rel=\"stylesheet\"");

// .calendar-body is a seven-column grid, one column per weekday. The nth-child(-n+7) rules pick
// its first seven cells, the weekday header row, so that they keep a bottom border and cancel the
// hover border. .w_50_2 and .btn tune the brand block and buttons further down the page.
WriteLiteral(" />\r\n    <style>\r\n\r\n        .input-group > .form-control, .input-group > .form-s" +
"elect {\r\n            border-radius: 0px;\r\n            background: #fff;\r\n        }\r" +
"\n\r\n        .date_time {\r\n            padding: 10px 0;\r\n            background: #fff;" +
"\r\n            position: fixed;\r\n            bottom: 0;\r\n            width: 100%;\r\n   " +
"         z-index: 999;\r\n        }\r\n\r\n        .calendar {\r\n            font-family: \'I" +
"BM Plex Sans\', sans-serif;\r\n            position: relative;\r\n            max-width: 4" +
"00px; /*change as per your design need */\r\n            min-width: 320px;\r\n           " +
" background: var(--calendar-bg-color);\r\n            color: var(--calendar-font-color" +
");\r\n            margin: 20px auto;\r\n            box-sizing: border-box;\r\n            o" +
"verflow: hidden;\r\n            font-weight: normal;\r\n            border-radius: var(--c" +
"alendar-border-radius);\r\n        }\r\n\r\n        .calendar-inner {\r\n            paddin" +
"g: 10px 10px;\r\n        }\r\n\r\n        .calendar .calendar-inner .calendar-body {\r\n    " +
"        display: grid;\r\n            grid-template-columns: repeat(7, 1fr);\r\n          " +
"  text-align: center;\r\n        }\r\n\r\n            .calendar .calendar-inner .calendar-" +
"body div {\r\n                padding: 4px;\r\n                min-height: 30px;\r\n         " +
"       border: 1px solid #ccc !important;\r\n                line-height: 30px;\r\n      " +
"          border: 1px solid transparent;\r\n                margin: 10px 2px 0px;\r\n      " +
"      }\r\n\r\n                .calendar .calendar-inner .calendar-body div:nth-child(-n+7" +
") {\r\n                    border: 1px solid transparent;\r\n                    border" +
"-bottom: 1px solid var(--weekdays-border-bottom-color);\r\n                }\r\n\r\n         " +
"           .calendar .calendar-inner .calendar-body div:nth-child(-n+7):hover {\r\n      " +
"              border: 1px solid transparent;\r\n                        border-bottom: 1p" +
"x solid var(--weekdays-border-bottom-color);\r\n                    }\r\n\r\n                " +
".calendar .calendar-inner .calendar-body div > a {\r\n" +
"                    color: var(--calendar-font-color);\r\n" +
"                    text-decoration: none;\r\n" +
"                    display: flex;\r\n" +
"                    justify-content: center;\r\n" +
"                }\r\n\r\n" +
"                .calendar .calendar-inner .calendar-body div:hover {\r\n" +
"                    border: 1px solid var(--calendar-date-hover-color);\r\n" +
"                    border-radius: 4px;\r\n" +
"                }\r\n\r\n" +
"                .calendar .calendar-inner .calendar-body div.empty-dates:hover {\r\n" +
"                    border: 1px solid transparent;\r\n" +
"                }\r\n\r\n" +
"        .calendar .calendar-inner .calendar-controls {\r\n" +
"            display: grid;\r\n" +
"            grid-template-columns: repeat(3, 1fr);\r\n" +
"        }\r\n\r\n" +
"        .calendar .calendar-inner .calendar-today-date {\r\n" +
"            display: grid;\r\n" +
"            text-align: center;\r\n" +
"            cursor: pointer;\r\n" +
"            margin: 3px 0px;\r\n" +
"            background: var(--calendar-current-date-color);\r\n" +
"            padding: 8px 0px;\r\n" +
"            border-radius: 10px;\r\n" +
"            width: 80%;\r\n" +
"            margin: auto;\r\n" +
"        }\r\n\r\n" +
"        .calendar .calendar-inner .calendar-controls .calendar-year-month {\r\n" +
"            display: flex;\r\n" +
"            color: #B0CB36;\r\n" +
"            min-width: 100px;\r\n" +
"            justify-content: space-evenly;\r\n" +
"            align-items: center;\r\n" +
"        }\r\n\r\n" +
"        .calendar .calendar-inner .calendar-controls .calendar-next {\r\n" +
"            text-align: right;\r\n" +
"        }\r\n\r\n" +
"        .calendar .calendar-inner .calendar-controls .calendar-year-month .calendar-year-label,\r\n" +
"        .calendar .calendar-inner .calendar-controls .calendar-year-month .calendar-month-label {\r\n" +
"            font-weight: 500;\r\n" +
"            font-size: 20px;\r\n" +
"        }\r\n\r\n" +
"        .calendar .calendar-inner .calendar-body .calendar-today {\r\n" +
"            background: var(--calendar-today-color);\r\n" +
"            border-radius: 4px;\r\n" +
"            background: #B0CB36;\r\n" +
"            color: #fff;\r\n" +
"        }\r\n\r\n" +
"            .calendar .calendar-inner .calendar-body .calendar-today:hover {\r\n" +
"                border: 1px solid transparent;\r\n" +
"            }\r\n\r\n" +
"            .calendar .calendar-inner .calendar-body .calendar-today a {\r\n" +
"                outline: 2px solid var(--calendar-today-innerborder-color);\r\n" +
"            }\r\n\r\n" +
"        .calendar .calendar-inner .calendar-controls .calendar-next a,\r\n" +
"        .calendar .calendar-inner .calendar-controls .calendar-prev a {\r\n" +
"            color: var(--calendar-font-color);\r\n" +
"            font-family: arial, consolas, sans-serif;\r\n" +
"            font-size: 26px;\r\n" +
"            text-decoration: none;\r\n" +
"            padding: 4px 12px;\r\n" +
"            display: inline-block;\r\n" +
"            background: var(--calendar-nextprev-bg-color);\r\n" +
"            margin: 10px 0 10px 0;\r\n" +
"        }\r\n\r\n" +
"            .calendar .calendar-inner .calendar-controls .calendar-next a svg,\r\n" +
"            .calendar .calendar-inner .calendar-controls .calendar-prev a svg {\r\n" +
"                height: 20px;\r\n" +
"                width: 20px;\r\n" +
"            }\r\n\r\n" +
"                .calendar .calendar-inner .calendar-controls .calendar-next a svg path,\r\n" +
"                .calendar .calendar-inner .calendar-controls .calendar-prev a svg path {\r\n" +
"                    fill: var(--next-prev-arrow-color);\r\n" +
"                }\r\n\r\n" +
"        .calendar .calendar-inner .calendar-body .prev-dates,\r\n" +
"        .calendar .calendar-inner .calendar-body .next-dates {\r\n" +
"            color: var(--calendar-prevnext-date-color);\r\n" +
"        }\r\n\r\n" +
"            .calendar .calendar-inner .calendar-body .prev-dates:hover,\r\n" +
"            .calendar .calendar-inner .calendar-body .next-dates:hover {\r\n" +
"                border: 1px solid transparent;\r\n" +
"                pointer-events: none;\r\n" +
"            }\r\n\r\n" +
"        .calendar .calendar-inner .calendar-body .prev-dates, .calendar .calendar-inner .calendar-body .next-dates {\r\n" +
"            color: #ccc;\r\n" +
"        }\r\n\r\n" +
"        .modal-content {\r\n" +
"            margin-top: 30%;\r\n" +
"        }\r\n\r\n" +
"        .price {\r\n" +
"            margin-bottom: 10px;\r\n" +
"        }\r\n\r\n" +
"        .single-product-content .desc {\r\n" +
"            margin-bottom: 30px;\r\n" +
"            margin-top: 0;\r\n" +
"            float: left;\r\n" +
"        }\r\n\r\n" +
"        .w_50_2 {\r\n" +
"            width: 15%;\r\n" +
"        }\r\n" +
"        .btn{\r\n" +
"            font-size:12px;\r\n" +
"        }\r\n" +
"    </style>\r\n");

});

// The product section puts the images in the left column and the content in the right, using
// col-lg-6 col-12. The two columns share a row on large screens and stack at full width below that
// breakpoint.
WriteLiteral("\r\n<!--Single Product Section Start-->\r\n<div");

WriteLiteral(" class=\"section section-padding pb-0\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"container\"");

WriteLiteral(">\r\n\r\n        <!--Single Product Wrapper Start-->\r\n        <div");

WriteLiteral(" class=\"row mbn-20\"");

WriteLiteral(">\r\n\r\n            <!--Single Product Images Start-->\r\n            <div");

WriteLiteral(" class=\"col-lg-6 col-12 mb-20\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"single-product-images\"");

WriteLiteral(">\r\n\r\n                    <!--Single Product Image Start-->\r\n                    <div");

WriteLiteral(" class=\"single-product-image\"");

// Only the loop output goes into single-product-image, so the container holds exactly one img per
// model image.
WriteLiteral(">\r\n");

            
            #line 128 "..\..\Views\Item\Product.cshtml"
                         // Each entry of Model.ProductImage becomes one full-size img. foreach
                         // needs a non-null collection; an empty collection renders the wrapper
                         // div with no images.
                         foreach (var Image in Model.ProductImage)
                        {

            
            #line default
            #line hidden
// Each iteration writes its own complete img element, and no closing tag is needed because img is
// a void element.
WriteLiteral("                            <img");

// src comes from ImageUrl and is HTML-encoded because its literal flag is false, so a quote inside
// the URL cannot end the attribute early.
WriteAttribute("src", Tuple.Create(" src=\"", 7061), Tuple.Create("\"", 7081)
            
            #line 130 "..\..\Views\Item\Product.cshtml"
, Tuple.Create(Tuple.Create("", 7067), Tuple.Create<System.Object, System.Int32>(Image.ImageUrl
            
            #line default
            #line hidden
, 7067), false)
);

// alt takes ImageName under the same encoding rule as src.
WriteAttribute("alt", Tuple.Create(" alt=\"", 7082), Tuple.Create("\"", 7103)
            
            #line 130 "..\..\Views\Item\Product.cshtml"
, Tuple.Create(Tuple.Create("", 7088), Tuple.Create<System.Object, System.Int32>(Image.ImageName
            
            #line default
            #line hidden
, 7088), false)
);

// This closes the img start tag and ends the line, so each image sits on its own line in the
// output.
WriteLiteral(">\r\n");

            
            #line 131 "..\..\Views\Item\Product.cshtml"
                        }

            
            #line default
            #line hidden
// The large-image container closes after the loop. The thumbnail container that follows carries
// the extra pos class.
WriteLiteral("                    </div>\r\n                    <!--Single Product Image End" +
"-->\r\n                    <!--Single Product Thumb Start-->\r\n                    <div");

WriteLiteral(" class=\"single-product-thumb pos\"");

WriteLiteral(">\r\n");

            
            #line 137 "..\..\Views\Item\Product.cshtml"
                         // The same collection is walked a second time for the thumbnail strip, so
                         // the thumbnail at position n always matches the large image at position
                         // n, and both lists have the same count.
                         foreach (var Image in Model.ProductImage)
                        {

            
            #line default
            #line hidden
WriteLiteral("                            <img");

// Thumbnails reuse ImageUrl rather than a separate smaller image, so each thumbnail loads the same
// file as its large counterpart.
WriteAttribute("src", Tuple.Create(" src=\"", 7456), Tuple.Create("\"", 7476)
            
            #line 139 "..\..\Views\Item\Product.cshtml"
, Tuple.Create(Tuple.Create("", 7462), Tuple.Create<System.Object, System.Int32>(Image.ImageUrl
            
            #line default
            #line hidden
, 7462), false)
);

WriteAttribute("alt", Tuple.Create(" alt=\"", 7477), Tuple.Create("\"", 7498)
            
            #line 139 "..\..\Views\Item\Product.cshtml"
, Tuple.Create(Tuple.Create("", 7483), Tuple.Create<System.Object, System.Int32>(Image.ImageName
            
            #line default
            #line hidden
, 7483), false)
);

WriteLiteral(">\r\n");

            
            #line 140 "..\..\Views\Item\Product.cshtml"
                        }

            
            #line default
            #line hidden
// The left column closes here, and the right column opens with the same col-lg-6 col-12 split,
// giving images and content equal width on large screens.
WriteLiteral("                    </div>\r\n                    <!--Single Product Thumb End" +
"-->\r\n\r\n                </div>\r\n            </div>\r\n            <!--Single Product Ima" +
"ge End-->\r\n            <!--Single Product Content Start-->\r\n            <div");

WriteLiteral(" class=\"col-lg-6 col-12 mb-20\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"single-product-content\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"hdnProductUrl\"");

// Both hidden inputs carry ItemId, HTML-encoded.
WriteAttribute("value", Tuple.Create(" value=\"", 7912), Tuple.Create("\"", 7948)
            
            #line 152 "..\..\Views\Item\Product.cshtml"
, Tuple.Create(Tuple.Create("", 7920), Tuple.Create<System.Object, System.Int32>(Model.ItemDetailPage.ItemId
            
            #line default
            #line hidden
, 7920), false)
);

WriteLiteral(" />\r\n                    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"hdnProductId\"");

// The script section reads hdnProductId and runs parseInt on it before passing the number to
// AddToCart and getItemsAvailability. parseInt turns the encoded text back into a number, for
// example "42" into 42.
WriteAttribute("value", Tuple.Create(" value=\"", 8012), Tuple.Create("\"", 8048)
            
            #line 153 "..\..\Views\Item\Product.cshtml"
, Tuple.Create(Tuple.Create("", 8020), Tuple.Create<System.Object, System.Int32>(Model.ItemDetailPage.ItemId
            
            #line default
            #line hidden
, 8020), false)
);

WriteLiteral(" />\r\n                    <!--Title & Price Start-->\r\n                    <div");

WriteLiteral(" class=\"title-price\"");

WriteLiteral(">\r\n                        <h2");

WriteLiteral(" class=\"title\"");

WriteLiteral(">");

            
            #line 155 "..\..\Views\Item\Product.cshtml"
                                   // The heading shows ItemCode, written through Write, so it is
                                   // HTML-encoded.
                                   Write(Model.ItemDetailPage.ItemCode);

            
            #line default
            #line hidden
// A br follows the item code inside the h2, adding a line break before the heading closes.
WriteLiteral("<br /></h2>\r\n                    </div>\r\n                    <!--Title & Pr" +
"ice End-->\r\n                    <!--Ratting Start-->\r\n                    <div");

WriteLiteral(" class=\"ratting\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"inner\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"price\"");

WriteLiteral(" id=\"spnPrice\"");

// The rupee sign is emitted as literal text ahead of the amount that the branch below chooses.
WriteLiteral(">\r\n                                " +
"₹\r\n");

            
            #line 162 "..\..\Views\Item\Product.cshtml"
                                     // A positive Rent selects the multi-day price: with Rent 500
                                     // and RentDay 3 the span reads ₹1500 / (Rent For 3 Days). A
                                     // Rent of zero or below falls to the else branch, which shows
                                     // OneDayPrice with a fixed one-day label.
                                     if (Model.ItemDetailPage.Rent > 0)
                                    {

            
            #line default
            #line hidden
            
            #line 164 "..\..\Views\Item\Product.cshtml"
                                     // The amount is computed as Rent times RentDay in their own
                                     // numeric types before Write encodes and outputs it.
                                     Write(Model.ItemDetailPage.Rent * Model.ItemDetailPage.RentDay);

            
            #line default
            #line hidden
WriteLiteral(" ");

// The label is split around the day count: this literal opens it, RentDay is written next, and "
// Days) " closes it.
WriteLiteral("  / (Rent For ");

            
            #line 166 "..\..\Views\Item\Product.cshtml"
                                                          // RentDay is used twice in this branch, once as the
                                                          // multiplier for the amount and once as the day
                                                          // count in the label, so the two always agree.
                                                          Write(Model.ItemDetailPage.RentDay);

            
            #line default
            #line hidden
WriteLiteral(" Days) ");

WriteLiteral(" ");

            
            #line 167 "..\..\Views\Item\Product.cshtml"
                                    }
                                    else
                                    {

            
            #line default
            #line hidden
            
            #line 170 "..\..\Views\Item\Product.cshtml"
                                   // OneDayPrice is written as it is; RentDay plays no part in
                                   // this branch.
                                   Write(Model.ItemDetailPage.OneDayPrice);

            
            #line default
            #line hidden
WriteLiteral(" ");

// The label here is fixed text, so the day count shown is 1 whatever RentDay holds.
WriteLiteral("  / (Rent For 1 Days) ");

            
            #line 171 "..\..\Views\Item\Product.cshtml"
                                    }

            
            #line default
            #line hidden
WriteLiteral("                            </span>\r\n                            <span>\r\n      " +
"                          <div");

WriteLiteral(" class=\"bs-example\"");

// The modal markup uses fade for the show and hide animation. tabindex="-1" lets the dialog take
// focus without adding it to the keyboard tab order.
WriteLiteral(">\r\n                                    <!-- Button HTML (to Trigger Modal" +
") -->\r\n                                    <!-- Modal HTML -->\r\n                       " +
"             <div");

WriteLiteral(" id=\"myModal\"");

WriteLiteral(" class=\"modal fade\"");

WriteLiteral(" tabindex=\"-1\"");

WriteLiteral(">\r\n                                        <div");

WriteLiteral(" class=\"modal-dialog\"");

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"modal-content\"");

// The header block is inside an HTML comment, so the dialog renders with only its body.
WriteLiteral(">\r\n                                                <!-- <div class=\"modal-header\"" +
">\r\n                                                    <h5 class=\"modal-title\">Modal Title</" +
"h5>\r\n                                                    <button type=\"button\" class=\"cl" +
"ose\" data-dismiss=\"modal\">&times;</button>\r\n                                               " +
" </div> -->\r\n                                                <div");

WriteLiteral(" class=\"modal-body\"");

WriteLiteral(">\r\n                                                    <div");

WriteLiteral(" class=\"calendar\"");

// The empty .calendar div takes its look from the .calendar rules in the css section, at least
// 320px and at most 400px wide. The modal footer after it is also commented out.
WriteLiteral("></div>\r\n                                                </div>\r\n                  " +
"                              <!-- <div class=\"modal-footer\">\r\n                            " +
"                        <button type=\"button\" class=\"btn btn-secondary\" data-dismiss=\"modal\"" +
">Cancel</button>\r\n                                                    <button type=\"button\" " +
"class=\"btn btn-primary\">Save</button>\r\n                                                </div" +
"> -->\r\n                                            </div>\r\n                               " +
"         </div>\r\n                                    </div>\r\n                              " +
"  </div>\r\n                            </span>\r\n                        </div>\r\n         " +
"           </div>\r\n                    <!--Title & Price End-->\r\n                    " +
"<div");

// Categories and Brand both use the desc class, which the css section floats left with a 30px
// bottom margin, so the two blocks sit side by side. w_50_2 narrows the Brand block to 15% width.
WriteLiteral(" class=\"desc w_50\"");

WriteLiteral(">\r\n                        <h5>Categories</h5>\r\n");

WriteLiteral("                        ");

            
            #line 208 "..\..\Views\Item\Product.cshtml"
                   // Html.Raw skips HTML encoding, so the stored Categories string is emitted as
                   // markup; Brand, WebDescription and KeyComment1 below are written the same way.
                   Write(Html.Raw(Model.ItemDetailPage.Categories));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </div>\r\n                    <!--Description End-->\r\n   " +
"                 <!--Brand Start-->\r\n                    <div");

WriteLiteral(" class=\"desc w_50_2\"");

WriteLiteral(">\r\n                        <h5>Brand</h5>\r\n");

WriteLiteral("                        ");

            
            #line 213 "..\..\Views\Item\Product.cshtml"
                   Write(Html.Raw(Model.ItemDetailPage.Brand));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </div>\r\n                    <button");

WriteLiteral(" type=\"button\"");

// The onclick value is assembled from three parts: the literal ViewAvailability(' prefix, the
// HTML-encoded ItemId, and the literal ') suffix. For ItemId 42 it renders
// onclick="ViewAvailability('42')", so the script receives the id as a string and passes no start
// date.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 11179), Tuple.Create("\"", 11237)
            
            #line 214 "..\..\Views\Item\Product.cshtml"
                                        , Tuple.Create(Tuple.Create("", 11189), Tuple.Create("ViewAvailability(\'", 11189), true)
                                            
            #line 214 "..\..\Views\Item\Product.cshtml"
                                            , Tuple.Create(Tuple.Create("", 11207), Tuple.Create<System.Object, System.Int32>(Model.ItemDetailPage.ItemId
            
            #line default
            #line hidden
, 11207), false)
                                , Tuple.Create(Tuple.Create("", 11235), Tuple.Create("\')", 11235), true)
);

// btn-lg btn-primary give this button the large primary style. Rent Now gets only the base btn
// class, at the 12px font size set in the css section.
WriteLiteral(" class=\"btn btn-lg btn-primary\"");

WriteLiteral(">Show Calender</button>\r\n                    <button");

// btnAddToCart has no onclick here; the document-ready handler in the script section binds its
// click to AddToCart.
WriteLiteral(" id=\"btnAddToCart\"");

WriteLiteral(" class=\"btn\"");

WriteLiteral(">Rent Now</button>\r\n                    <div");

WriteLiteral(" class=\"q_list\"");

// The q_list block holds only commented-out quantity, action and share markup, so it renders as an
// empty container.
WriteLiteral(">\r\n                        <!--Quantity Start-->\r\n                        <!--" +
"<div class=\"quantity\">\r\n                            <h5>Quantity:</h5>\r\n                 " +
"           <input type=\"text\" disabled value=\"1\">\r\n                        </div>-->" +
"\r\n                        <!--Quantity End-->\r\n                        <!--Action Sta" +
"rt-->\r\n                        ");

WriteLiteral("\r\n                        <!--Action End-->\r\n                        <!--Share" +
" Start-->\r\n                        ");

WriteLiteral("\r\n                        <!--Share End-->\r\n                    </div>\r\n\r\n      " +
"              <table");

// The table gets its rows only from the RentalMatrix child action written below.
WriteLiteral(" class=\"table mt-3 tab_back\"");

WriteLiteral(">\r\n                      \r\n");

WriteLiteral("                        ");

            
            #line 240 "..\..\Views\Item\Product.cshtml"
                   // Html.Action runs the RentalMatrix child action on the current controller with
                   // ItemId as a route value and writes its output inline. Because the output
                   // lands inside a table element, that action's markup needs to be table content
                   // to stay in place.
                   Write(Html.Action("RentalMatrix", new { ItemId = Model.ItemDetailPage.ItemId }));

            
            #line default
            #line hidden
// This closes the content column and opens a full-width column for the tab list.
WriteLiteral("\r\n                    </table>\r\n                </div>\r\n            </div>\r" +
"\n            <!--Single Product Content End-->\r\n            <!--Single Product Descript" +
"ion, Specifications & Reviews Start-->\r\n            <div");

WriteLiteral(" class=\"col-12 mt-30 mb-20\"");

WriteLiteral(">\r\n\r\n                <ul");

WriteLiteral(" class=\"single-product-tab-list nav\"");

WriteLiteral(">\r\n                    <li><a");

// Bootstrap's tab plugin reads data-bs-toggle and uses each link's href as the selector of the
// pane to show. #product-description and #product-specifications must therefore match the pane ids
// below.
WriteLiteral(" href=\"#product-description\"");

WriteLiteral(" class=\"active\"");

WriteLiteral(" data-bs-toggle=\"tab\"");

WriteLiteral(">description</a></li>\r\n                    <li><a");

WriteLiteral(" href=\"#product-specifications\"");

WriteLiteral(" data-bs-toggle=\"tab\"");

WriteLiteral(" class=\"\"");

WriteLiteral(">specifications</a></li>\r\n                    ");

WriteLiteral("\r\n                </ul>\r\n\r\n                <div");

WriteLiteral(" class=\"single-product-tab-content tab-content\"");

WriteLiteral(">\r\n                    <div");

// "active show" makes the description pane visible on load. The specifications pane has only fade
// until its tab is clicked.
WriteLiteral(" class=\"tab-pane fade active show\"");

WriteLiteral(" id=\"product-description\"");

WriteLiteral(">\r\n\r\n                        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"single-product-description-content col-lg-8 col-12\"");

WriteLiteral(">\r\n");

WriteLiteral("                                ");

            
            #line 252 "..\..\Views\Item\Product.cshtml"
                                   // WebDescription fills the description pane as raw markup.
                                   Write(Html.Raw(Model.ItemDetailPage.WebDescription));

            
            #line default
            #line hidden
// This closes the description pane and opens the specifications pane, whose id matches the second
// tab's href.
WriteLiteral("\r\n\r\n                            </div>\r\n                        </div>\r\n\r\n    " +
"                </div>\r\n                    <div");

WriteLiteral(" class=\"tab-pane fade\"");

WriteLiteral(" id=\"product-specifications\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"single-product-specification\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 263 "..\..\Views\Item\Product.cshtml"
                       // KeyComment1 fills the specifications pane as raw markup.
                       Write(Html.Raw(Model.ItemDetailPage.KeyComment1));

            
            #line default
            #line hidden
// The reviews markup that follows is inside HTML comments, so it reaches the browser but shows
// nothing. The literal ends by closing the tab content, the row and the product section.
WriteLiteral("\r\n                        </div>\r\n                    </div>\r\n             " +
"       <!--<div class=\"tab-pane fade\" id=\"product-reviews\">-->\r\n                    <" +
"!--Product Rating Form Wrapper Start-->\r\n                    <!--<div class=\"product-rat" +
"ting-wrap\">-->\r\n                    <!--Average Rating Start-->\r\n                    <" +
"!--<div class=\"pro-avg-ratting\">\r\n                        <h4>4.5 <span>(Overall)</span></" +
"h4>\r\n                        <span>Based on 9 Comments</span>\r\n                    </div" +
">-->\r\n                    <!--Average Rating End-->\r\n                    <!--Rating Lis" +
"t Start-->\r\n                    <!--<div class=\"ratting-list\">\r\n                        <" +
"div class=\"sin-list\">\r\n                            <i class=\"fa fa-star\"></i>\r\n           " +
"                 <i class=\"fa fa-star\"></i>\r\n                            <i class=\"fa fa-st" +
"ar\"></i>\r\n                            <i class=\"fa fa-star\"></i>\r\n                         " +
"   <i class=\"fa fa-star\"></i>\r\n                            <span>(5)</span>\r\n             " +
"           </div>\r\n                        <div class=\"sin-list\">\r\n                        " +
"    <i class=\"fa fa-star\"></i>\r\n                            <i class=\"fa fa-star\"></i>\r\n    " +
"                        <i class=\"fa fa-star\"></i>\r\n                            <i class=\"fa " +
"fa-star\"></i>\r\n                            <i class=\"fa fa-star-o\"></i>\r\n                   " +
"         <span>(3)</span>\r\n                        </div>\r\n                        <div cl" +
"ass=\"sin-list\">\r\n                            <i class=\"fa fa-star\"></i>\r\n                  " +
"          <i class=\"fa fa-star\"></i>\r\n                            <i class=\"fa fa-star\"></i" +
">\r\n                            <i class=\"fa fa-star-o\"></i>\r\n                            <i c" +
"lass=\"fa fa-star-o\"></i>\r\n                            <span>(1)</span>\r\n                        " +
"</div>\r\n                        <div class=\"sin-list\">\r\n                            <i cla" +
"ss=\"fa fa-star\"></i>\r\n                            <i class=\"fa fa-star\"></i>\r\n               " +
"             <i class=\"fa fa-star-o\"></i>\r\n                            <i class=\"fa fa-star-o" +
"\"></i>\r\n                            <i class=\"fa fa-star-o\"></i>\r\n                         " +
"   <span>(0)</span>\r\n                        </div>\r\n                        <div class=\"" +
"sin-list\">\r\n                            <i class=\"fa fa-star\"></i>\r\n                         " +
"   <i class=\"fa fa-star-o\"></i>\r\n                            <i class=\"fa fa-star-o\"></i>\r\n  " +
"                          <i class=\"fa fa-star-o\"></i>\r\n                            <i class=\"f" +
"a fa-star-o\"></i>\r\n                            <span>(0)</span>\r\n                        </d" +
"iv>\r\n                    </div>-->\r\n                    <!--Rating List End-->\r\n         " +
"           <!--Rating Wrapper Start-->\r\n                    <!--<div class=\"rattings-wrappe" +
"r\">-->\r\n                    <!--Single Rating Start-->\r\n                    <!--<div class" +
"=\"sin-rattings\">\r\n                        <div class=\"ratting-author\">\r\n                " +
"            <h4>Jane Doe</h4>\r\n                            <div class=\"ratting-star\">\r" +
"\n                                <i class=\"fa fa-star\"></i>\r\n                               " +
" <i class=\"fa fa-star\"></i>\r\n                                <i class=\"fa fa-star\"></i>\r\n      " +
"                          <i class=\"fa fa-star\"></i>\r\n                                <i clas" +
"s=\"fa fa-star\"></i>\r\n                                <span>(5)</span>\r\n                        " +
"    </div>\r\n                        </div>\r\n                        <p>enim ipsam voluptate" +
"m quia voluptas sit aspernatur aut odit aut fugit, sed quia res eos qui ratione voluptatem seq" +
"ui Neque porro quisquam est, qui dolorem ipsum quia dolor sit amet, consectetur, adipisci veli" +
"</p>\r\n                    </div>-->\r\n                    <!--Single Rating End-->\r\n       " +
"             <!--Single Rating Start-->\r\n                    <!--<div class=\"sin-rattings\">\r" +
"\n                        <div class=\"ratting-author\">\r\n                            <h4>Joh" +
"n Smith</h4>\r\n                            <div class=\"ratting-star\">\r\n                   " +
"             <i class=\"fa fa-star\"></i>\r\n                                <i class=\"fa fa-star" +
"\"></i>\r\n                                <i class=\"fa fa-star\"></i>\r\n                          " +
"      <i class=\"fa fa-star\"></i>\r\n                                <i class=\"fa fa-star\"></i>\r\n   " +
"                             <span>(5)</span>\r\n                            </div>\r\n            " +
"            </div>\r\n                        <p>enim ipsam voluptatem quia voluptas sit aspe" +
"rnatur aut odit aut fugit, sed quia res eos qui ratione voluptatem sequi Neque porro quisquam" +
" est, qui dolorem ipsum quia dolor sit amet, consectetur, adipisci veli</p>\r\n                " +
"    </div>-->\r\n                    <!--Single Rating End-->\r\n                    <!--Single" +
" Rating Start-->\r\n                    <!--<div class=\"sin-rattings\">\r\n                   " +
"     <div class=\"ratting-author\">\r\n                            <h4>Alex Miller</h4>\r\n     " +
"                       <div class=\"ratting-star\">\r\n                                <i cla" +
"ss=\"fa fa-star\"></i>\r\n                                <i class=\"fa fa-star\"></i>\r\n            " +
"                    <i class=\"fa fa-star\"></i>\r\n                                <i class=\"fa " +
"fa-star\"></i>\r\n                                <i class=\"fa fa-star\"></i>\r\n                 " +
"               <span>(5)</span>\r\n                            </div>\r\n                        </d" +
"iv>\r\n                        <p>enim ipsam voluptatem quia voluptas sit aspernatur aut odit au" +
"t fugit, sed quia res eos qui ratione voluptatem sequi Neque porro quisquam est, qui dolorem i" +
"psum quia dolor sit amet, consectetur, adipisci veli</p>\r\n                    </div>-->\r\n    " +
"                <!--Single Rating End-->\r\n                    <!--</div>-->\r\n               " +
"     <!--Rating Wrapper End-->\r\n                    <!--Rating Form Wrapper Start-->\r\n      " +
"              <!--<div class=\"ratting-form-wrapper\">\r\n                        <h4>Add your" +
" Comments</h4>\r\n                        <form action=\"#\">\r\n                            <d" +
"iv class=\"ratting-form row\">\r\n                                <div class=\"col-12 mb-15\">" +
"\r\n                                    <h5>Rating:</h5>\r\n                                    <" +
"div class=\"ratting-star\">\r\n                                        <i class=\"fa fa-star-o\"><" +
"/i>\r\n                                        <i class=\"fa fa-star-o\"></i>\r\n                    " +
"                    <i class=\"fa fa-star-o\"></i>\r\n                                        <i" +
" class=\"fa fa-star-o\"></i>\r\n                                        <i class=\"fa fa-star-o\"><" +
"/i>\r\n                                    </div>\r\n                                </div>\r\n   " +
"                             <div class=\"col-md-6 col-12 mb-20\">\r\n                           " +
"         <label for=\"name\">Name:</label>\r\n                                    <input id=" +
"\"name\" placeholder=\"Name\" type=\"text\">\r\n                                </div>\r\n      " +
"                          <div class=\"col-md-6 col-12 mb-20\">\r\n                              " +
"      <label for=\"email\">Email:</label>\r\n                                    <input id=\"e" +
"mail\" placeholder=\"Email\" type=\"text\">\r\n                                </div>\r\n         " +
"                       <div class=\"col-12 mb-20\">\r\n                                    <labe" +
"l for=\"your-review\">Your Review:</label>\r\n                                    <textarea name" +
"=\"review\" id=\"your-review\" placeholder=\"Write a review\"></textarea>\r\n                    " +
"            </div>\r\n                                <div class=\"col-12\">\r\n                 " +
"                   <input value=\"add review\" type=\"submit\" class=\"btn\">\r\n               " +
"                 </div>\r\n                            </div>\r\n                        </form" +
">\r\n                    </div>-->\r\n                    <!--Rating Form Wrapper End-->\r\n " +
"                   <!--</div>-->\r\n                    <!--Product Rating Form Wrapper End-" +
"->\r\n                    <!--</div>-->\r\n                </div>\r\n\r\n            </div>\r\n    " +
"        <!--Single Product Description, Specifications & Reviews End-->\r\n\r\n        </div>" +
"\r\n        <!--Single Product Wrapper End-->\r\n\r\n    </div>\r\n</div>\r\n\r\n<div");

// getItemsAvailability shows this modal and closeModal hides it. Its #calendar div is where
// LoadCalendar renders FullCalendar.
WriteLiteral(" id=\"calendarViewForAvailability\"");

WriteLiteral(" class=\"modal fade\"");

WriteLiteral(" tabindex=\"-1\"");

WriteLiteral(" aria-labelledby=\"#calendarViewForAvailabilityLabel\"");

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"modal-dialog modal-lg\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"modal-content\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"modal-header\"");

WriteLiteral(">\r\n                <h5");

WriteLiteral(" class=\"modal-title\"");

WriteLiteral(" id=\"calendarViewForAvailabilityLabel\"");

// The title text is fixed and stays the same for every item.
WriteLiteral(">Item Availability</h5>\r\n                <button");

// closeModal hides the modal through the jQuery Bootstrap API, and data-bs-dismiss closes it
// through Bootstrap's own handler, so both paths lead to the same hidden state.
WriteLiteral(" onclick=\"closeModal()\"");

WriteLiteral(" class=\"btn-close\"");

WriteLiteral(" data-bs-dismiss=\"modal\"");

WriteLiteral(" aria-label=\"Close\"");

WriteLiteral("></button>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"modal-body\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"row justify-content-md-center\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"col-md-12\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"card\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"itemIdForCalendar\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" />\r\n                            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"startDateForCalendar\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" />\r\n\r\n                            <div");

WriteLiteral(" class=\"row justify-content-md-left\"");

WriteLiteral(">\r\n                                <div");

WriteLiteral(" class=\"col-md-12\"");

// The inline flex style with space-between spreads the row's children to both edges; with the
// single Next button, that button sits at the start.
WriteLiteral(" style=\" display: flex; justify-content: space-between; padding-bottom: 8px;\"");

WriteLiteral(">\r\n                                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary w-md\"");

// The click handler for this button prevents the default action and advances the view with
// calendar.next(). It then refetches availability, passing the new view date formatted by
// formatDate.
WriteLiteral(" id=\"nextMonth\"");

WriteLiteral(">Next</button>\r\n                                </div>\r\n                   " +
"         </div>\r\n                            <div");

// FullCalendar draws into this element. The script looks it up by id as soon as it is parsed, so
// this markup has to come before the scripts section in the output.
WriteLiteral(" id=\'calendar\'");

WriteLiteral("></div>\r\n                        </div>\r\n                    </div>\r\n       " +
"         </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n<!--Single" +
" Product Section End-->\r\n<!--Related Product Section Start-->\r\n<div");

WriteLiteral(" class=\"section section-padding\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"container\"");

WriteLiteral(">\r\n\r\n        <!--Section Title Start-->\r\n        <div");

WriteLiteral(" class=\"section-title\"");

WriteLiteral(">\r\n            <h2");

WriteLiteral(" class=\"title\"");

WriteLiteral(">Related Products</h2>\r\n        </div>\r\n        <!--Section Title End-->\r\n  " +
"      <!--Related Product Slider Start-->\r\n        <div");

// The slider container receives only the child action's output.
WriteLiteral(" class=\"related-product-slider slick-space\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 425 "..\..\Views\Item\Product.cshtml"
       // Related products come from the ProductListByCategory child action, which gets the item's
       // CategoryId and its OneDayPrice, as DayPrice, as route values.
       Write(Html.Action("ProductListByCategory", new { CategoryId = Model.ItemDetailPage.CategoryId, DayPrice = Model.ItemDetailPage.OneDayPrice }));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </div>\r\n    </div>\r\n</div>\r\n<!--Related Product Section End-->\r\n<" +
"!--Subscribe Section Start-->\r\n<div");

WriteLiteral(" class=\"section section-wide\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"container-fluid\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"subscribe-section section\"");

WriteLiteral(">\r\n\r\n            <!--Subscribe Content Start-->\r\n            <div");

WriteLiteral(" class=\"subscribe-content\"");

WriteLiteral(">\r\n                <h2");

WriteLiteral(" class=\"title\"");

WriteLiteral(">Subscribe our Newsletter<span>Get update for news, offers</span></h2>\r\n\r\n " +
"               <form");

// The form has no action attribute, so a plain submit goes to the current URL. The button inside
// it has no type, which makes it a submit button.
WriteLiteral(" id=\"mc-form\"");

WriteLiteral(" class=\"mc-form subscribe-form\"");

WriteLiteral(">\r\n                    <input");

// With name EMAIL, a plain GET submit sends the address as the EMAIL query parameter; autocomplete
// is off for this field.
WriteLiteral(" id=\"mc-email\"");

WriteLiteral(" type=\"email\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" placeholder=\"Enter your email here\"");

WriteLiteral(" name=\"EMAIL\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" id=\"mc-submit\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-paper-plane-o\"");

WriteLiteral("></i></button>\r\n                </form>\r\n                <!-- mailchimp-alerts S" +
"tart -->\r\n                <div");

// The three alert divs start empty and are only containers for status text.
WriteLiteral(" class=\"mailchimp-alerts text-centre\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"mailchimp-submitting\"");

WriteLiteral("></div><!-- mailchimp-submitting end -->\r\n                    <div");

WriteLiteral(" class=\"mailchimp-success\"");

WriteLiteral("></div><!-- mailchimp-success end -->\r\n                    <div");

WriteLiteral(" class=\"mailchimp-error\"");

WriteLiteral("></div><!-- mailchimp-error end -->\r\n                </div><!-- mailchimp-alert" +
"s end -->\r\n\r\n            </div>\r\n            <!--Subscribe Content End-->\r\n\r\n        " +
"</div>\r\n    </div>\r\n</div>\r\n<!--Subscribe Section End-->\r\n<!--Service/Feature Section S" +
"tart-->\r\n<div");

WriteLiteral(" class=\"section section-wide section-padding\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"container-fluid\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"row mbn-30\"");

// Four static service tiles follow. Each is a col-xl-3 col-md-6 col-12 cell, so they show four per
// row on extra-large screens, two per row from md, and one per row below that.
WriteLiteral(">\r\n\r\n            <div");

WriteLiteral(" class=\"service col-xl-3 col-md-6 col-12 mb-30\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"icon\"");

WriteLiteral("></div>\r\n                <div");

WriteLiteral(" class=\"content\"");

WriteLiteral(">\r\n                    <h3>Free home delivery</h3>\r\n                    <p>Pr" +
"ovide free home delivery for the all product over $100</p>\r\n                </div>\r" +
"\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"service col-xl-3 col-md-6 col-12 mb-30\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"icon\"");

WriteLiteral("></div>\r\n                <div");

WriteLiteral(" class=\"content\"");

WriteLiteral(">\r\n                    <h3>Quality Products</h3>\r\n                    <p>We " +
"ensure the product quality that is our main goal</p>\r\n                </div>\r\n     " +
"       </div>\r\n\r\n            <div");

WriteLiteral(" class=\"service col-xl-3 col-md-6 col-12 mb-30\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"icon\"");

WriteLiteral("></div>\r\n                <div");

WriteLiteral(" class=\"content\"");

WriteLiteral(">\r\n                    <h3>3 Days Return</h3>\r\n                    <p>Our Re" +
"turn Policy is very simple and easy for all</p>\r\n                </div>\r\n            " +
"</div>\r\n\r\n            <div");

WriteLiteral(" class=\"service col-xl-3 col-md-6 col-12 mb-30\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"icon\"");

WriteLiteral("></div>\r\n                <div");

WriteLiteral(" class=\"content\"");

WriteLiteral(">\r\n                    <h3>Online Support</h3>\r\n                    <p>Provid" +
"e 24/7 online support for any information</p>\r\n                </div>\r\n           " +
" </div>\r\n\r\n        </div>\r\n    </div>\r\n</div>\r\n<!--Service/Feature Section End-->\r" +
"\n");
// The layout renders this section where it asks for "scripts". The inline code relies on jQuery
// and the Bootstrap modal plugin being loaded earlier in the page.
DefineSection("scripts", () => {
// Two external scripts come first, then one inline block whose functions are global. That lets the
// onclick attributes call ViewAvailability and closeModal by name.
WriteLiteral("\r\n\r\n    <script");

WriteLiteral(" type=\"text/javascript\"");

// moment-min.js is loaded from a root-relative path rather than through Href, so it resolves
// against the site root. The FullCalendar script below is resolved against the application root.
WriteLiteral(" src=\"/assets/js/moment-min.js\"");

WriteLiteral("></script>\r\n    <script");

// The FullCalendar script must load before the inline block, because that block calls new
// FullCalendar.Calendar as soon as it is parsed, not inside a ready handler.
WriteAttribute("src", Tuple.Create(" src=\"", 27662), Tuple.Create("\"", 27701)
, Tuple.Create(Tuple.Create("", 27668), Tuple.Create<System.Object, System.Int32>(Href("~/assets/fullCalendar/main.min.js")
, 27668), false)
);

// The calendar variable is built unrendered at parse time, replaced by LoadCalendar after each
// fetch, and read by the Next handler. getItemsAvailability shows the modal, awaits
// AjaxCallWithResponse and, on IsSuccess, maps each row to an event: id "1","2",..., title
// "Available - " plus Quantity, start from Date.substr(6). For a /Date(ms)/ string, parseInt reads
// the millisecond digits and stops at the parenthesis. formatDate pads month and day, so month
// index 0 and day 5 become year-01-05. LoadCalendar destroys, rebuilds and renders the calendar,
// then jumps to eventsData[0].start, so it needs at least one event.
WriteLiteral("></script>\r\n    <!-- scroll-fixed start -->\r\n    <script>\r\n" +
"        function closeModal() {\r\n" +
"            $(\'#calendarViewForAvailability\').modal(\'hide\');\r\n" +
"        }\r\n" +
"        var calendarEl = document.getElementById(\'calendar\');\r\n" +
"        var calendar = new FullCalendar.Calendar(calendarEl, {\r\n" +
"            headerToolbar: {\r\n" +
"                left: \'title\',\r\n" +
"                right: \'\'\r\n" +
"            },\r\n" +
"            editable: true,\r\n" +
"            navLinks: true,\r\n" +
"            dayMaxEvents: true\r\n" +
"        });\r\n\r\n" +
"        $(document).ready(function () {\r\n\r\n\r\n" +
"            $(\"#btnAddToCart\").click(async function () {\r\n" +
"                AddToCart(parseInt($(\'#hdnProductId\').val()))\r\n" +
"            });\r\n\r\n" +
"            $(\"#nextMonth\").click((e) => {\r\n" +
"                e.preventDefault();\r\n" +
"                calendar.next();\r\n" +
"                getItemsAvailability(parseInt($(\'#hdnProductId\').val()), formatDate(calendar.getDate()));\r\n" +
"            });\r\n\r\n" +
"        });\r\n\r\n\r\n\r\n\r\n" +
"        function ViewAvailability(ItemId) {\r\n\r\n" +
"            getItemsAvailability(ItemId);\r\n" +
"        }\r\n\r\n" +
"        function formatDate(date) {\r\n" +
"            var d = new Date(date),\r\n" +
"                month = \'\' + (d.getMonth() + 1),\r\n" +
"                day = \'\' + d.getDate(),\r\n" +
"                year = d.getFullYear();\r\n\r\n" +
"            if (month.length < 2)\r\n" +
"                month = \'0\' + month;\r\n" +
"            if (day.length < 2)\r\n" +
"                day = \'0\' + day;\r\n\r\n" +
"            return [year, month, day].join(\'-\');\r\n" +
"        }\r\n\r\n" +
"        async function getItemsAvailability(ItemId, StartDate) {\r\n\r\n" +
"            $(\'#calendarViewForAvailability\').modal(\'show\');\r\n" +
"            var response = await AjaxCallWithResponse(\"/Item/GetItemAvailabilityForCalendarByItemId\", {\r\n" +
"                ItemId: ItemId, StartDate: StartDate\r\n" +
"            }, \"get\");\r\n" +
"            if (response.IsSuccess) {\r\n" +
"                var CalanderData = new Array();\r\n" +
"                for (var i = 0; i < response.data.length; i++) {\r\n" +
"                    var calendarEvent = {\r\n" +
"                        id: \"\" + (i + 1) + \"\",\r\n" +
"                        title: \"Available - \" + response.data[i].Quantity,\r\n" +
"                        start: formatDate(new Date(parseInt(response.data[i].Date.substr(6))))\r\n" +
"                    }\r\n" +
"                    CalanderData.push(calendarEvent);\r\n" +
"                }\r\n" +
"                LoadCalendar(CalanderData);\r\n" +
"            }\r\n" +
"        }\r\n\r\n" +
"        function LoadCalendar(eventsData) {\r\n\r\n" +
"            calendar.destroy();\r\n" +
"            calendar = new FullCalendar.Calendar(calendarEl, {\r\n" +
"                headerToolbar: {\r\n" +
"                    left: \'title\',\r\n" +
"                    right: \'\'\r\n" +
"                },\r\n" +
"                editable: true,\r\n" +
"                navLinks: true,\r\n" +
"                dayMaxEvents: true,\r\n" +
"                events: eventsData\r\n" +
"            });\r\n" +
"            calendar.render();\r\n" +
"            calendar.gotoDate(eventsData[0].start);\r\n" +
"            calendarEl.scrollIntoView();\r\n\r\n" +
"        }\r\n\r\n\r\n\r\n\r\n" +
"    </script>\r\n\r\n");
});

        }
    }
}
#pragma warning restore 1591
