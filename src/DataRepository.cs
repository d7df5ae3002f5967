/*
 * Holds the fixed catalogue of image tiles that the service pages through and HtmlBuilder turns
 * into table cells. ImageLinkData carries one tile's id, alt text, image source and link target.
 * DataRepository fills one static list with 39 of them in its static constructor, so the data
 * exists once per application domain and is built on first access to the class. Service1 reads the
 * list by position with Skip and Take, and HtmlBuilder writes each entry's fields into an anchor
 * wrapping an img. The order of the Add calls is therefore the order in which tiles appear across
 * pages and rows.
 */
using System.Collections.Generic;
using System.Web;



namespace Test
{
    /// <summary>
    /// One tile of the image grid. It is a plain holder with public fields and no validation, so
    /// any field may be left null when an entry is built elsewhere.
    /// </summary>
    public class ImageLinkData
    {
        /// <summary>
        /// Appended to "imgMatrix" to form the img element's id, so ID 7 becomes imgMatrix7. Paging
        /// never looks at it and goes by list position instead. Here every ID equals its position,
        /// which keeps generated element ids unique.
        /// </summary>
        public int ID;
        /// <summary>
        /// Written into the img alt attribute as is.
        /// </summary>
        public string ImageName;
        /// <summary>
        /// Written into the img src attribute. It is a relative path, so the browser resolves it
        /// against the URL of the page that inserts the returned HTML.
        /// </summary>
        public string ImagePath;
        /// <summary>
        /// Written into the href of the anchor around the image, so clicking a tile follows this
        /// address.
        /// </summary>
        public string LinkImage;
    }


    /// <summary>
    /// Owns the shared tile list. There is no method to add, remove or reorder entries, so the set
    /// loaded by the static constructor is what every request pages through.
    /// </summary>
    public class DataRepository
    {
        /// <summary>
        /// Public and static, so one instance is shared by every request and every caller in the
        /// application domain. Service1 reads it with Skip and Take, which do not change it.
        /// </summary>
        public static List<ImageLinkData> listImageLinkData;

        /// <summary>
        /// A static constructor runs once, before the first access to any static member. In
        /// practice that is the first ProduceHTML call that reaches listImageLinkData, so that
        /// request also pays for building the list.
        /// </summary>
        static DataRepository()
        {
            // The list must exist before the Add calls below. Each Add appends at the end, so
            // position follows the order of these calls.
            listImageLinkData = new List<ImageLinkData>();
            // Position 0. Page 1 always starts here, because Service1 uses Take alone for the
            // first page and Skip(0) for the formula case.
            listImageLinkData.Add(
               new ImageLinkData()
               {
                   ID = 0,
                   ImageName = "my jquery design website -> go to see :)",
                   ImagePath = "imgs/na.jpg",
                   LinkImage = "http://www.pelrorex.com",
               }
               );
            // Uses the same ImagePath as the entry with ID 3, so that picture shows twice in the
            // grid, with different ids and links.
            listImageLinkData.Add(
               new ImageLinkData()
               {
                   ID = 1,
                   ImageName = "my presonal blog -> go to see :)",
                   ImagePath = "imgs/1.jpg",
                   LinkImage = "http://personal-blog.example",
               }
               );
            // Its path ends in .jpeg, so it is a different file from imgs/33.jpg used by ID 35,
            // although the names match except for the extension.
            listImageLinkData.Add(
                    new ImageLinkData()
                    {
                        ID = 2,
                        ImageName = "Roger Federer",
                        ImagePath = "imgs/33.jpeg",
                        LinkImage = "http://rogerfederer.com",
                    }
               );
            // Has the same ImageName as the entry before it, so the names do not strictly
            // alternate. Nothing in the code relies on that pattern.
            listImageLinkData.Add(
                      new ImageLinkData()
                      {
                          ID = 3,
                          ImageName = "Roger Federer",
                          ImagePath = "imgs/1.jpg",
                          LinkImage = "http://rogerfederer.com",
                      }
                 );

            // From here most entries share one LinkImage, so many tiles lead to the same address
            // while showing different images.
            listImageLinkData.Add(
                         new ImageLinkData()
                         {
                             ID = 4,
                             ImageName = "Rafael Nadal",
                             ImagePath = "imgs/2.jpg",
                             LinkImage = "http://rogerfederer.com",
                         }
                 );

            listImageLinkData.Add(
                       new ImageLinkData()
                       {
                           ID = 5,
                           ImageName = "Roger Federer",
                           ImagePath = "imgs/3.jpg",
                           LinkImage = "http://rogerfederer.com",
                       }
                 );


            listImageLinkData.Add(
                       new ImageLinkData()
                       {
                           ID = 6,
                           ImageName = "Rafael Nadal",
                           ImagePath = "imgs/4.jpeg",
                           LinkImage = "http://rogerfederer.com",
                       }
                 );

            listImageLinkData.Add(
                       new ImageLinkData()
                       {
                           ID = 7,
                           ImageName = "Roger Federer",
                           ImagePath = "imgs/5.jpg",
                           LinkImage = "http://rogerfederer.com",
                       }
                 );


            listImageLinkData.Add(
                       new ImageLinkData()
                       {
                           ID = 8,
                           ImageName = "Rafael Nadal",
                           ImagePath = "imgs/6.jpg",
                           LinkImage = "http://rogerfederer.com",
                       }
                 );

            // With 9 items per page, page 2 starts here: indiceMax = 9*2-1 = 17 and indiceMin =
            // 17-8 = 9, so Skip(9).Take(9) returns IDs 9 to 17.
            listImageLinkData.Add(
                                new ImageLinkData()
                                {
                                    ID = 9,
                                    ImageName = "Roger Federer",
                                    ImagePath = "imgs/7.jpg",
                                    LinkImage = "http://rogerfederer.com",
                                }
                        );
            // With 10 items per page, page 2 starts here: indiceMax = 19 and indiceMin = 10, so
            // IDs 10 to 19 are returned.
            listImageLinkData.Add(
                                new ImageLinkData()
                                {
                                    ID = 10,
                                    ImageName = "Rafael Nadal",
                                    ImagePath = "imgs/8.jpg",
                                    LinkImage = "http://rogerfederer.com",
                                }
                        );

            listImageLinkData.Add(
                                            new ImageLinkData()
                                            {
                                                ID = 11,
                                                ImageName = "Roger Federer",
                                                ImagePath = "imgs/9.jpg",
                                                LinkImage = "http://rogerfederer.com",
                                            }
                                    );
            listImageLinkData.Add(
                                            new ImageLinkData()
                                            {
                                                ID = 12,
                                                ImageName = "Rafael Nadal",
                                                ImagePath = "imgs/10.jpg",
                                                LinkImage = "http://rogerfederer.com",
                                            }
                                    );

            listImageLinkData.Add(
                                        new ImageLinkData()
                                        {
                                            ID = 13,
                                            ImageName = "Roger Federer",
                                            ImagePath = "imgs/11.jpg",
                                            LinkImage = "http://rogerfederer.com",
                                        }
                                );

            // Another case where two neighbouring entries share an ImageName. The value only feeds
            // the alt text, so repeats have no other effect.
            listImageLinkData.Add(
                                        new ImageLinkData()
                                        {
                                            ID = 14,
                                            ImageName = "Roger Federer",
                                            ImagePath = "imgs/12.jpg",
                                            LinkImage = "http://rogerfederer.com",
                                        }
                                );
            listImageLinkData.Add(
                                        new ImageLinkData()
                                        {
                                            ID = 15,
                                            ImageName = "Rafael Nadal",
                                            ImagePath = "imgs/13.jpg",
                                            LinkImage = "http://rogerfederer.com",
                                        }
                                );
            listImageLinkData.Add(
                                    new ImageLinkData()
                                    {
                                        ID = 16,
                                        ImageName = "Roger Federer",
                                        ImagePath = "imgs/14.jpg",
                                        LinkImage = "http://rogerfederer.com",
                                    }
                            );

            listImageLinkData.Add(
                                    new ImageLinkData()
                                    {
                                        ID = 17,
                                        ImageName = "Rafael Nadal",
                                        ImagePath = "imgs/15.jpg",
                                        LinkImage = "http://rogerfederer.com",
                                    }
                            );

            listImageLinkData.Add(
                                        new ImageLinkData()
                                        {
                                            ID = 18,
                                            ImageName = "Roger Federer",
                                            ImagePath = "imgs/16.jpg",
                                            LinkImage = "http://rogerfederer.com",
                                        }
                                );
            // With 10 items per page this is the last tile of page 2, because Take(10) after
            // Skip(10) stops at position 19.
            listImageLinkData.Add(
                                        new ImageLinkData()
                                        {
                                            ID = 19,
                                            ImageName = "Rafael Nadal",
                                            ImagePath = "imgs/17.jpg",
                                            LinkImage = "http://rogerfederer.com",
                                        }
                                );


            // With 10 items per page, page 3 starts here: indiceMin = 10*3-1-9 = 20.
            listImageLinkData.Add(
                                        new ImageLinkData()
                                        {
                                            ID = 20,
                                            ImageName = "Roger Federer",
                                            ImagePath = "imgs/18.jpg",
                                            LinkImage = "http://rogerfederer.com",
                                        }
                                );
            listImageLinkData.Add(
                                        new ImageLinkData()
                                        {
                                            ID = 21,
                                            ImageName = "Rafael Nadal",
                                            ImagePath = "imgs/19.jpg",
                                            LinkImage = "http://rogerfederer.com",
                                        }
                                );

            listImageLinkData.Add(
                      new ImageLinkData()
                      {
                          ID = 22,
                          ImageName = "Roger Federer",
                          ImagePath = "imgs/20.jpg",
                          LinkImage = "http://rogerfederer.com",
                      }
              );

            listImageLinkData.Add(
                      new ImageLinkData()
                      {
                          ID = 23,
                          ImageName = "Rafael Nadal",
                          ImagePath = "imgs/21.jpg",
                          LinkImage = "http://rogerfederer.com",
                      }
              );

            listImageLinkData.Add(
                                    new ImageLinkData()
                                    {
                                        ID = 24,
                                        ImageName = "Roger Federer",
                                        ImagePath = "imgs/22.jpg",
                                        LinkImage = "http://rogerfederer.com",
                                    }
                            );

            listImageLinkData.Add(
                                    new ImageLinkData()
                                    {
                                        ID = 25,
                                        ImageName = "Rafael Nadal",
                                        ImagePath = "imgs/23.jpg",
                                        LinkImage = "http://rogerfederer.com",
                                    }
                            );
            listImageLinkData.Add(
                                    new ImageLinkData()
                                    {
                                        ID = 26,
                                        ImageName = "Roger Federer",
                                        ImagePath = "imgs/24.jpg",
                                        LinkImage = "http://rogerfederer.com",
                                    }
                            );

            listImageLinkData.Add(
       new ImageLinkData()
       {
           ID = 27,
           ImageName = "Rafael Nadal",
           ImagePath = "imgs/25.jpg",
           LinkImage = "http://rogerfederer.com",
       }
      );

            listImageLinkData.Add(
new ImageLinkData()
{
    ID = 28,
    ImageName = "Roger Federer",
    ImagePath = "imgs/26.jpg",
    LinkImage = "http://rogerfederer.com",
}
);

            listImageLinkData.Add(
new ImageLinkData()
{
    ID = 29,
    ImageName = "Rafael Nadal",
    ImagePath = "imgs/27.jpg",
    LinkImage = "http://rogerfederer.com",
}
);

            // With 10 items per page, page 4 starts here. Only 9 entries remain (IDs 30 to 38), so
            // Take returns 9 and the last table row is short.
            listImageLinkData.Add(
new ImageLinkData()
{
    ID = 30,
    ImageName = "Roger Federer",
    ImagePath = "imgs/28.jpg",
    LinkImage = "http://rogerfederer.com",
}
);

            listImageLinkData.Add(
new ImageLinkData()
{
    ID = 31,
    ImageName = "Rafael Nadal",
    ImagePath = "imgs/29.jpg",
    LinkImage = "http://rogerfederer.com",
}
);

            listImageLinkData.Add(
new ImageLinkData()
{
    ID = 32,
    ImageName = "Roger Federer",
    ImagePath = "imgs/30.jpg",
    LinkImage = "http://rogerfederer.com",
}
);

            listImageLinkData.Add(
new ImageLinkData()
{
    ID = 33,
    ImageName = "Rafael Nadal",
    ImagePath = "imgs/31.jpg",
    LinkImage = "http://rogerfederer.com",
}
);

            listImageLinkData.Add(
new ImageLinkData()
{
    ID = 34,
    ImageName = "Roger Federer",
    ImagePath = "imgs/32.jpg",
    LinkImage = "http://rogerfederer.com",
}
);

            // Its path ends in .jpg and is distinct from imgs/33.jpeg at ID 2.
            listImageLinkData.Add(
                          new ImageLinkData()
                          {
                              ID = 35,
                              ImageName = "Roger Federer",
                              ImagePath = "imgs/33.jpg",
                              LinkImage = "http://rogerfederer.com",
                          }
                  );



            listImageLinkData.Add(
new ImageLinkData()
{
    ID = 36,
    ImageName = "Rafael Nadal",
    ImagePath = "imgs/34.jpg",
    LinkImage = "http://rogerfederer.com",
}
);

            listImageLinkData.Add(
                                   new ImageLinkData()
                                   {
                                       ID = 37,
                                       ImageName = "Roger Federer",
                                       ImagePath = "imgs/35.jpg",
                                       LinkImage = "http://rogerfederer.com",
                                   }
                           );

            // Last entry, which brings the count to 39. A page whose indiceMin is 39 or more gets
            // an empty list from Skip, and BuildHtml then returns an empty string. To add a tile,
            // append it after this one with the next ID, so ids stay unique and positions stay in
            // order.
            listImageLinkData.Add(
                                     new ImageLinkData()
                                     {
                                         ID = 38,
                                         ImageName = "Rafael Nadal",
                                         ImagePath = "imgs/36.jpeg",
                                         LinkImage = "http://rogerfederer.com",
                                     }
                             );


        }
    }
}
