/*
 * Builds a Windows Forms window whose button handler loads a fixed web page through an XWebDriver
 * OneDriver, reads the page source and splits it with regular expressions into titled sections and
 * list items. For each list item it takes the item's data-id and searches for it in the text under
 * each title. The form also nests plain property classes whose nesting follows two response
 * shapes: an item response, and an offer list of GoodInfo records with price, image, tag and
 * price-segment sub-objects. getHtml separately downloads a URL's raw bytes with WebClient and
 * decodes them to a string. The constructor runs InitializeComponent, which creates the button and
 * text box and wires the button's Click to button1_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OpenQA.Selenium;
using OpenQA.Selenium.PhantomJS;
using System.Text.RegularExpressions;
using System.Net;
using System.Xml.Serialization;
using LitJson;
using HtmlAgilityPack;
using XWebDriver;

namespace GetData
{
    /// <summary>
    /// The form holds the data classes as nested types, so code outside refers to them as
    /// SameDetail.GoodInfo, SameDetail.content and so on.
    /// </summary>
    public class SameDetail : System.Windows.Forms.Form
    {
        
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;



        /// <summary>
        /// Holds a PhantomJS driver for this form; the click handler does not use it and drives its
        /// own OneDriver instead.
        /// </summary>
        private PhantomJSDriver browser;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Private wrapper over the browser field with no checks, so reading it before anything
        /// assigns the field returns null.
        /// </summary>
        private PhantomJSDriver Browser
        {
            get { return browser; }
            set { browser = value; }
        }

        /// <summary>
        /// InitializeComponent must run before the form is shown, because it creates button1 and
        /// textBox1 and attaches the Click handler; without it the fields stay null and the form is
        /// empty.
        /// </summary>
        public SameDetail()
        {
            InitializeComponent();
        }  
        /// <summary>
        /// Flat record of four string values; no parsing happens here, so created and num_iid stay
        /// as text exactly as assigned.
        /// </summary>
        public class itemCreate
        {
            private string _created;
            public string created
            {
                get { return _created; }
                set { _created = value; }
            }
            private string _nick;
            public string nick
            {
                get { return _nick; }
                set { _nick = value; }
            }
            private string _num_iid;
            public string num_iid
            {
                get { return _num_iid; }
                set { _num_iid = value; }
            }
            private string _title;
            public string title
            {
                get { return _title; }
                set { _title = value; }
            }
        }
        /// <summary>
        /// Wrapper that puts an itemCreate under the name item, giving the path
        /// itemTest.item_get_response.item.title.
        /// </summary>
        public class itemCreateList
        {
            private itemCreate _item;
            public itemCreate item
            {
                get { return _item; }
                set { _item = value; }
            }
        }

        /// <summary>
        /// Outermost level of the item response shape; every level starts as null, so each step of
        /// the path must be checked or assigned before the next is read.
        /// </summary>
        public class itemTest
        {
            private itemCreateList _item_get_response;
            public itemCreateList item_get_response
            {
                get { return _item_get_response; }
                set { _item_get_response = value; }
            }
        }

        /// <summary>
        /// Top level of the offer-list shape: a hasError value kept as a string, and a content
        /// object holding the offers.
        /// </summary>
        public class SameDetailInfo
        {
            private string _hasError;
            public string hasError
            {
                get { return _hasError; }
                set { _hasError = value; }
            }
            private content _content;
            public content content
            {
                get { return _content; }
                set { _content = value; }
            }
        }
        /// <summary>
        /// Seven image URL strings, one per key; nothing in this class builds, validates or chooses
        /// between them.
        /// </summary>
        public class imgUrlMap
        {
            private string _IMG_220X220;
            public string IMG_220X220
            {
                get { return _IMG_220X220; }
                set { _IMG_220X220 = value; }
            }
            private string _IMG_120X120;
            public string IMG_120X120
            {
                get { return _IMG_120X120; }
                set { _IMG_120X120 = value; }
            }
            private string _IMG_180X180;
            public string IMG_180X180
            {
                get { return _IMG_180X180; }
                set { _IMG_180X180 = value; }
            }
            private string _IMG_64X64;
            public string IMG_64X64
            {
                get { return _IMG_64X64; }
                set { _IMG_64X64 = value; }
            }
            private string _IMG_310X310;
            public string IMG_310X310
            {
                get { return _IMG_310X310; }
                set { _IMG_310X310 = value; }
            }
            private string _IMG_100X100;
            public string IMG_100X100
            {
                get { return _IMG_100X100; }
                set { _IMG_100X100 = value; }
            }
            private string _IMG_150X150;
            public string IMG_150X150
            {
                get { return _IMG_150X150; }
                set { _IMG_150X150 = value; }
            }
        }
        /// <summary>
        /// Holds the keyword, title, links and the offerList of GoodInfo records. offerList is not
        /// created here, so it is null until assigned, and code that iterates it must handle null.
        /// </summary>
        public class content
        {
            private string _keyword;
            public string keyword
            {
                get { return _keyword; }
                set { _keyword = value; }
            }
            private List<GoodInfo> _offerList;
            public List<GoodInfo> offerList
            {
                get { return _offerList; }
                set { _offerList = value; }
            }
            private string _title;
            public string title
            {
                get { return _title; }
                set { _title = value; }
            }
            private string _moreUrl;
            public string moreUrl
            {
                get { return _moreUrl; }
                set { _moreUrl = value; }
            }
            private string _greetingUrl;
            public string greetingUrl
            {
                get { return _greetingUrl; }
                set { _greetingUrl = value; }
            }
        }
        /// <summary>
        /// Money value kept as four strings. Nothing converts amount, cent or centFactor to
        /// numbers, so comparing or adding prices needs parsing by the caller. The same type serves
        /// GoodInfo.priceLow, GoodInfo.priceHigh and price1.price.
        /// </summary>
        public class priceLow
        {
            private string _cent;
            public string cent
            {
                get { return _cent; }
                set { _cent = value; }
            }
            private string _currency;
            public string currency
            {
                get { return _currency; }
                set { _currency = value; }
            }
            private string _centFactor;
            public string centFactor
            {
                get { return _centFactor; }
                set { _centFactor = value; }
            }
            private string _amount;
            public string amount
            {
                get { return _amount; }
                set { _amount = value; }
            }
        }

        /// <summary>
        /// Carries price segments twice: as a raw xml string and as a structured priceSegments1
        /// object; the class does not keep the two in step.
        /// </summary>
        public class priceSegment
        {
            private string _xml;
            public string xml
            {
                get { return _xml; }
                set { _xml = value; }
            }
            private priceSegments1 _priceSegments;
            public priceSegments1 priceSegments
            {
                get { return _priceSegments; }
                set { _priceSegments = value; }
            }

        }
        /// <summary>
        /// Its single property has the same name as the property that holds it, so the list is
        /// reached as goodInfo.priceSegment.priceSegments.priceSegments[i].
        /// </summary>
        public class priceSegments1
        {
            private List<price1> _priceSegments;
            public List<price1> priceSegments
            {
                get { return _priceSegments; }
                set { _priceSegments = value; }
            }
        }
        /// <summary>
        /// One price tier: a priceLow price plus begin, end and priceUnit strings. The quantity
        /// range bounds stay text and are not checked for order.
        /// </summary>
        public class price1
        {
            private priceLow _price;
            public priceLow price
            {
                get { return _price; }
                set { _price = value; }
            }
            private string _begin;
            public string begin
            {
                get { return _begin; }
                set { _begin = value; }
            }
            private string _priceUnit;
            public string priceUnit
            {
                get { return _priceUnit; }
                set { _priceUnit = value; }
            }
            private string _end;
            public string end
            {
                get { return _end; }
                set { _end = value; }
            }

        }
        /// <summary>
        /// Wraps the tag list in a public field rather than a property, so the list is reached as
        /// goodInfo.memberTagsList.memberTagsList.
        /// </summary>
        public class memberTagsList1
        {
            public List<string> memberTagsList;
        }
        /// <summary>
        /// Same wrapping as memberTagsList1: the list sits in a public field, read as
        /// goodInfo.promotionType.promotionType.
        /// </summary>
        public class promotionType1
        {
            public List<string> promotionType;
        }
        /// <summary>
        /// One offer record. Scalar values are all strings, even counts, years and dates. Nested
        /// objects are used only for the two prices, the image map, member tags, promotion types
        /// and price segments, and all of them are null until assigned.
        /// </summary>
        public class GoodInfo
        {
            private string _bizType;
            public string bizType
            {
                get { return _bizType; }
                set { _bizType = value; }
            }
            private string _offerId;
            public string offerId
            {
                get { return _offerId; }
                set { _offerId = value; }
            }
            private string _tbCusts;
            public string tbCusts
            {
                get { return _tbCusts; }
                set { _tbCusts = value; }
            }
            private promotionType1 _promotionType;
            public promotionType1 promotionType
            {
                get { return _promotionType; }
                set { _promotionType = value; }
            }
            private string _memberId;
            public string memberId
            {
                get { return _memberId; }
                set { _memberId = value; }
            }
            private string _price;
            public string price
            {
                get { return _price; }
                set { _price = value; }
            }
            private string _cxtMember;
            public string cxtMember
            {
                get { return _cxtMember; }
                set { _cxtMember = value; }
            }
            private string _authOnTheSpot;
            public string authOnTheSpot
            {
                get { return _authOnTheSpot; }
                set { _authOnTheSpot = value; }
            }
            private string _goldMember;
            public string goldMember
            {
                get { return _goldMember; }
                set { _goldMember = value; }
            }
            private string _useAliPay;
            public string useAliPay
            {
                get { return _useAliPay; }
                set { _useAliPay = value; }
            }
            private string _creditMember;
            public string creditMember
            {
                get { return _creditMember; }
                set { _creditMember = value; }
            }
            private string _colorCount;
            public string colorCount
            {
                get { return _colorCount; }
                set { _colorCount = value; }
            }
            private string _sizeCount;
            public string sizeCount
            {
                get { return _sizeCount; }
                set { _sizeCount = value; }
            }
            private string _tpServiceYear;
            public string tpServiceYear
            {
                get { return _tpServiceYear; }
                set { _tpServiceYear = value; }
            }
            private string _province;
            public string province
            {
                get { return _province; }
                set { _province = value; }
            }
            private string _city;
            public string city
            {
                get { return _city; }
                set { _city = value; }
            }
            /// <summary>
            /// The property has the same name as its type, priceLow. C# resolves the name from
            /// context, so inside GoodInfo, priceLow in a member access means the property.
            /// </summary>
            private priceLow _priceLow;
            public priceLow priceLow
            {
                get { return _priceLow; }
                set { _priceLow = value; }
            }
            /// <summary>
            /// priceHigh reuses the priceLow type, so high and low prices have the same four string
            /// parts.
            /// </summary>
            private priceLow _priceHigh;
            public priceLow priceHigh
            {
                get { return _priceHigh; }
                set { _priceHigh = value; }
            }
            private string _quantityBegin;
            public string quantityBegin
            {
                get { return _quantityBegin; }
                set { _quantityBegin = value; }
            }
            private string _categoryId;
            public string categoryId
            {
                get { return _categoryId; }
                set { _categoryId = value; }
            }
            private string _featureTags;
            public string featureTags
            {
                get { return _featureTags; }
                set { _featureTags = value; }
            }
            private string _loginId;
            public string loginId
            {
                get { return _loginId; }
                set { _loginId = value; }
            }
            private string _domainUri;
            public string domainUri
            {
                get { return _domainUri; }
                set { _domainUri = value; }
            }
            private string _rateLevel;
            public string rateLevel
            {
                get { return _rateLevel; }
                set { _rateLevel = value; }
            }
            private string _imgUrl;
            public string imgUrl
            {
                get { return _imgUrl; }
                set { _imgUrl = value; }
            }
            /// <summary>
            /// Another property named after its type; it holds the seven sized image URL strings.
            /// </summary>
            private imgUrlMap _imgUrlMap;
            public imgUrlMap imgUrlMap
            {
                get { return _imgUrlMap; }
                set { _imgUrlMap = value; }
            }
            private string _detailUrl;
            public string detailUrl
            {
                get { return _detailUrl; }
                set { _detailUrl = value; }
            }
            private string _bookedCount;
            public string bookedCount
            {
                get { return _bookedCount; }
                set { _bookedCount = value; }
            }
            private string _saleQuantity;
            public string saleQuantity
            {
                get { return _saleQuantity; }
                set { _saleQuantity = value; }
            }
            private string _storeAmount;
            public string storeAmount
            {
                get { return _storeAmount; }
                set { _storeAmount = value; }
            }
            private string _companyName;
            public string companyName
            {
                get { return _companyName; }
                set { _companyName = value; }
            }
            private string _collectedCount;
            public string collectedCount
            {
                get { return _collectedCount; }
                set { _collectedCount = value; }
            }
            private memberTagsList1 _memberTagsList;
            public memberTagsList1 memberTagsList
            {
                get { return _memberTagsList; }
                set { _memberTagsList = value; }
            }
            private string _subject;
            public string subject
            {
                get { return _subject; }
                set { _subject = value; }
            }
            private string _tbFavorite;
            public string tbFavorite
            {
                get { return _tbFavorite; }
                set { _tbFavorite = value; }
            }
            private string _mixWholeSale;
            public string mixWholeSale
            {
                get { return _mixWholeSale; }
                set { _mixWholeSale = value; }
            }
            private string _sevenDays;
            public string sevenDays
            {
                get { return _sevenDays; }
                set { _sevenDays = value; }
            }
            private string _cnm48sps;
            public string cnm48sps
            {
                get { return _cnm48sps; }
                set { _cnm48sps = value; }
            }
            private string _is15tbh;
            public string is15tbh
            {
                get { return _is15tbh; }
                set { _is15tbh = value; }
            }
            private string _averageLogoLevel;
            public string averageLogoLevel
            {
                get { return _averageLogoLevel; }
                set { _averageLogoLevel = value; }
            }
            private string _newShopTransitionDetail;
            public string newShopTransitionDetail
            {
                get { return _newShopTransitionDetail; }
                set { _newShopTransitionDetail = value; }
            }
            private string _itemNewsTransitionDetail;
            public string itemNewsTransitionDetail
            {
                get { return _itemNewsTransitionDetail; }
                set { _itemNewsTransitionDetail = value; }
            }
            private string _saleQuantity90;
            public string saleQuantity90
            {
                get { return _saleQuantity90; }
                set { _saleQuantity90 = value; }
            }
            private string _taoqizuo;
            public string taoqizuo
            {
                get { return _taoqizuo; }
                set { _taoqizuo = value; }
            }
            private string _reCustomers90;
            public string reCustomers90
            {
                get { return _reCustomers90; }
                set { _reCustomers90 = value; }
            }
            private string _tbrate;
            public string tbrate
            {
                get { return _tbrate; }
                set { _tbrate = value; }
            }
            private string _youjincha;
            public string youjincha
            {
                get { return _youjincha; }
                set { _youjincha = value; }
            }
            private string _reCustomers;
            public string reCustomers
            {
                get { return _reCustomers; }
                set { _reCustomers = value; }
            }
            private string _tradeMemberNum;
            public string tradeMemberNum
            {
                get { return _tradeMemberNum; }
                set { _tradeMemberNum = value; }
            }
            private string _totalTbSeller;
            public string totalTbSeller
            {
                get { return _totalTbSeller; }
                set { _totalTbSeller = value; }
            }
            private string _postDate;
            public string postDate
            {
                get { return _postDate; }
                set { _postDate = value; }
            }
            private string _tbSaleVolume;
            public string tbSaleVolume
            {
                get { return _tbSaleVolume; }
                set { _tbSaleVolume = value; }
            }
            private string _topOfferDetail;
            public string topOfferDetail
            {
                get { return _topOfferDetail; }
                set { _topOfferDetail = value; }
            }
            private string _tagsList;
            public string tagsList
            {
                get { return _tagsList; }
                set { _tagsList = value; }
            }
            private string _topOfferDetailNoSc;
            public string topOfferDetailNoSc
            {
                get { return _topOfferDetailNoSc; }
                set { _topOfferDetailNoSc = value; }
            }
            /// <summary>
            /// Price tiers for this offer, reached through
            /// priceSegment.priceSegments.priceSegments.
            /// </summary>
            private priceSegment _priceSegment;
            public priceSegment priceSegment
            {
                get { return _priceSegment; }
                set { _priceSegment = value; }
            }
            private string _postCat;
            public string postCat
            {
                get { return _postCat; }
                set { _postCat = value; }
            }
            private string _medalLevel;
            public string medalLevel
            {
                get { return _medalLevel; }
                set { _medalLevel = value; }
            }
            private string _moneyUnit;
            public string moneyUnit
            {
                get { return _moneyUnit; }
                set { _moneyUnit = value; }
            }
            private string _showSign;
            public string showSign
            {
                get { return _showSign; }
                set { _showSign = value; }
            }
            private string _collected;
            public string collected
            {
                get { return _collected; }
                set { _collected = value; }
            }
            private string _gmtCreate;
            public string gmtCreate
            {
                get { return _gmtCreate; }
                set { _gmtCreate = value; }
            }
            private string _unit;
            public string unit
            {
                get { return _unit; }
                set { _unit = value; }
            }
        }
        /// <summary>
        /// Loads the page, then matches the source against patterns in this order: title blocks,
        /// album title blocks, the section after the last title, and list items. For each item with
        /// a data-id it searches that id in the text between each pair of neighbouring titles and
        /// in the last section. Each search yields a local position that is computed and then
        /// dropped, so the handler changes no form state.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {  


            // The address is fixed in code, so every click loads the same page whatever the text
            // box holds.
            string _homepage = "http://shoucang.taobao.com/shop_gallery_n.htm?spm=a1z0k.7628869.1998352129.d4920066.uVwA1B&tab=4&cat=4&id=36308341&t=1424082251915&sellerId=478182&morePageShowFilterTab=false";

            // Navigation, scrolling and reading the source happen in this order, so the source is
            // read only after the scroll-to-bottom call has returned.
            OneDriver od = new OneDriver(Browsers.IE);
            od.GoToUrl(_homepage);
            od.PageScrollToBottom();
            string pageSource=od.getPageSource();
            // [\s\S]*? matches across line breaks and stops at the first closing div. Group 1 is
            // the title text exactly as in the HTML, spaces or inner tags included. IgnoreCase
            // lets tag and class names match in any letter case; Multiline only affects ^ and $,
            // which the pattern does not use.
            MatchCollection titles=Regex.Matches(pageSource, @"<div class=""title"">([\s\S]*?)</div>", RegexOptions.IgnoreCase | RegexOptions.Multiline);

            // Each match runs from one gallery-album-title class attribute to the next list item
            // carrying that class, so the final album title, with no such item after it, yields no
            // match.
            MatchCollection albumTitles = Regex.Matches(pageSource, @"class=""gallery-album-title clearfix""([\s\S]*?)<li class=""gallery-album-title clearfix"">", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            // The last title has no title after it, so its section is bounded by the fixed marker
            // text that follows it instead. With no title match there is no last section, and
            // lastSections is that empty match list. Regex.Escape keeps brackets, dots and other
            // metacharacters in a title from being read as pattern syntax.
            MatchCollection lastSections = titles.Count == 0 ? titles : Regex.Matches(pageSource, @"<div class=""title"">" + Regex.Escape(titles[titles.Count - 1].Groups[1].Value) + "</div>([\\s\\S]*?)继续浏览下一个店铺", RegexOptions.IgnoreCase | RegexOptions.Multiline);


            // Each match starts at the item class text and ends at the first following closing li
            // tag. Group 1 leaves out the class text itself, and an item holding a nested list
            // would be cut at the inner closing tag.
            MatchCollection favItems = Regex.Matches(pageSource, @"J_FavListItem g-gi-item fav-item([\s\S]*?)</li>", RegexOptions.IgnoreCase | RegexOptions.Multiline);

            if (favItems.Count > 0)
            {
                for (int i = 0; i < favItems.Count; i++)
                {
                    // Searched only inside this item's text, so a data-id belonging to another
                    // item is never picked up here.
                    MatchCollection dataIds = Regex.Matches(favItems[i].Groups[1].Value, @"data-id=""([\s\S]*?)""", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    if (dataIds.Count > 0)
                    {
                        // Only the first data-id in the item is used; any later data-id attributes
                        // in the same item are ignored.
                        string favId = dataIds[0].Groups[1].Value;

                        // Stops one short of the last title so that j + 1 is always a valid index.
                        // The last title's section comes from lastSections instead. With one title
                        // or none, the loop body never runs.
                        for (int j = 0; j < titles.Count - 1; j++)
                        {
                            // Matches from the first div holding title j to the next div holding
                            // title j + 1, and group 1 is the text between them. Example: titles
                            // A, B, C give the text between A and B for j = 0 and between B and C
                            // for j = 1. C's section comes from lastSections. The pattern is
                            // rebuilt and rescanned over the whole page for each item and title
                            // pair, so the work grows with items times titles.
                            MatchCollection sections = Regex.Matches(pageSource, @"<div class=""title"">" + Regex.Escape(titles[j].Groups[1].Value) + "</div>([\\s\\S]*?)<div class=\"title\">" + Regex.Escape(titles[j + 1].Groups[1].Value) + "</div>", RegexOptions.IgnoreCase | RegexOptions.Multiline);

                            // Count is 0 when the two title divs do not appear in that order in
                            // the source, for example when title j + 1 occurs only before title j.
                            if (sections.Count > 0)
                            {
                                // Only the first match is used, so if the same title text is
                                // repeated, later repeats are not searched.
                                string section = sections[0].Groups[1].Value;
                                // IndexOf gives the offset within this section, not within the
                                // page source, and -1 when favId does not occur there.
                                int position = section.IndexOf(favId);
                            }
                        }

                        // lastSections is computed once before the loop and reused for every item.
                        // Its Count is 0 when there is no title or the marker text does not follow
                        // the last title.
                        if (lastSections.Count > 0)
                        {
                            // Same rule as the title pairs: only the first match, from the first
                            // div holding the last title to the next marker text.
                            string lastSection = lastSections[0].Groups[1].Value;
                            // -1 when favId is not in the last section; otherwise the offset from
                            // the start of that section.
                            int position = lastSection.IndexOf(favId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the decoded page body, or an empty string when the download or decoding throws;
        /// callers cannot tell a failed request from an empty page.
        /// </summary>
        private string getHtml(string url)
        {
            string html;
            try
            {
                // A new WebClient is created on every call, so no client state such as headers or
                // cookies carries over between calls.
                WebClient MyWebClient = new WebClient();
                Byte[] pageData = null;
                lock (MyWebClient)
                {
                    // DownloadData returns the raw response bytes; no character set from the
                    // response headers is applied at this point.
                    pageData = MyWebClient.DownloadData(url); //从指定网站下载数据
                }
                // Encoding.Default depends on the runtime and machine settings, not on the charset
                // the page declares, so the same page can decode differently on different systems.
                html = System.Text.Encoding.Default.GetString(pageData); //如果获取网站页面采用的是GB2312，则使用这句    
            }
            catch
            {
                // The bare catch takes every exception type, including network, URL-format and
                // decoding errors, and turns each into the empty-string result.
                html = "";
            }

            return html;
        }
        

        /// <summary>
        /// Standard form disposal: owned components are released first and base.Dispose releases
        /// the form and its child controls after them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during explicit disposal and only when a container
            // exists; InitializeComponent here creates none, so normally just base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(246, 70);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(79, 71);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 1;
            // 
            // SameDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 262);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Name = "SameDetail";
            this.Text = "SameDetail";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
