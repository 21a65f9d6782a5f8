/*
 * Turns one embedded JSON document into the shared white-label configuration object. The static
 * constructor parses the string field below and stores the result in the public static field, so
 * the parse happens once and every caller reads the object it produced. The JSON sets the
 * application and chain identifiers, a logo, three promo entries and three action entries with
 * Hebrew titles. It also gives colours as three-number arrays and a nested main view made of a
 * home grid, a carousel, a buy-now button and a home view, plus alert-view styling. The model type
 * decides how each key maps onto its members.
 */
using System;
using BrideRia.Models.Applications;
using Newtonsoft.Json;


namespace BrideRia.Common.Globals.ApplicationConfiguration.ConfigurationsOptions
{
    /// <summary>
    /// Holds one fixed preset, built once per app domain from the JSON text below. Fields missing
    /// from the JSON keep whatever defaults the model type gives them. By default Json.NET ignores
    /// JSON keys that have no matching member, so a misspelled key is dropped silently rather than
    /// raising an error.
    /// </summary>
    public static class WhiteLabelJalnerio
    {
        /// <summary>
        /// This is a public, writable static field that every caller shares, so changing the object
        /// or replacing it affects everyone who reads it afterwards. Its value is null until the
        /// static constructor has finished.
        /// </summary>
        public static BrideRia.Models.Applications.ApplicationConfiguration ApplicationConfiguration;
        
        /// <summary>
        /// Field initializers run in textual order, and all of them run before this body. That is
        /// why InitialConfigurationString already holds its text here, even though it is declared
        /// lower down. If this parse were moved into a field initializer placed above that string,
        /// it would read null.
        /// </summary>
        static WhiteLabelJalnerio()
        {
            // Any exception thrown here, such as malformed JSON, aborts type initialization. Every
            // later access to this class then throws TypeInitializationException instead of
            // returning a partial configuration. Passing a null string would make Json.NET throw
            // ArgumentNullException.
            ApplicationConfiguration = JsonConvert.DeserializeObject<BrideRia.Models.Applications.ApplicationConfiguration>(InitialConfigurationString);
        }

        /// <summary>
        /// The text is a verbatim literal, so each doubled quote becomes one quote in the text
        /// Json.NET reads, and the leading blank lines and tab indentation are only whitespace to
        /// the parser. Json.NET matches keys to members by name and falls back to a
        /// case-insensitive match. The empty MainApplicationView object inside HomeView gives a
        /// default-filled instance if the model has that member, and is dropped otherwise. The
        /// field is private and not readonly. Editing it after type initialization does not change
        /// ApplicationConfiguration, because the text is parsed only once.
        /// </summary>
        static string InitialConfigurationString = @"

{
	""Application"": 1,
	""ApplicationType"": 1,
	""ChainCode"": ""001"",
	""CanRunOffline"": false,
	""Logo"": {
		""Path"": ""http://203.0.113.10/Shop/Upload/ItemImage/brand.top-bar.logo.png"",
		""PathType"": 1,
		""ContentMode"": 1
	},
	""Promos"": [{
		""Title"": null,
		""Metadata"": null,
		""ResourceUrl"": ""http://mobileapi.example/mobileresources/BrideRia/Presents/Present/sale_1.png"",
		""ActionType"": 1,
		""ActionLinkUrl"": ""http://mobileapi.example/mobileresources/BrideRia/Presents/Present/sale_1_page.html"",
		""Frame"": {
			""Height"": {
				""Value"": -1.0,
				""Type"": 0
			},
			""Width"": {
				""Value"": -1.0,
				""Type"": 0
			},
			""Padding"": {
				""Value"": 0.0,
				""Type"": 0
			}
		},
		""Background"": {
			""Color"": null,
			""Image"": {
				""Path"": null,
				""PathType"": 0,
				""ContentMode"": 1
			}
		},
		""Visible"": true
	},
	{
		""Title"": null,
		""Metadata"": null,
		""ResourceUrl"": ""http://mobileapi.example/mobileresources/BrideRia/Presents/Present/sale_2.png"",
		""ActionType"": 1,
		""ActionLinkUrl"": ""http://mobileapi.example/mobileresources/BrideRia/Presents/Present/sale_2_page.html"",
		""Frame"": {
			""Height"": {
				""Value"": -1.0,
				""Type"": 0
			},
			""Width"": {
				""Value"": -1.0,
				""Type"": 0
			},
			""Padding"": {
				""Value"": 0.0,
				""Type"": 0
			}
		},
		""Background"": {
			""Color"": null,
			""Image"": {
				""Path"": null,
				""PathType"": 0,
				""ContentMode"": 1
			}
		},
		""Visible"": true
	},
	{
		""Title"": null,
		""Metadata"": null,
		""ResourceUrl"": ""http://mobileapi.example/mobileresources/BrideRia/Presents/Present/sale_3.png"",
		""ActionType"": 1,
		""ActionLinkUrl"": ""http://mobileapi.example/mobileresources/BrideRia/Presents/Present/sale_3_page.html"",
		""Frame"": {
			""Height"": {
				""Value"": -1.0,
				""Type"": 0
			},
			""Width"": {
				""Value"": -1.0,
				""Type"": 0
			},
			""Padding"": {
				""Value"": 0.0,
				""Type"": 0
			}
		},
		""Background"": {
			""Color"": null,
			""Image"": {
				""Path"": null,
				""PathType"": 0,
				""ContentMode"": 1
			}
		},
		""Visible"": true
	}],
	""Actions"": [{
		""Title"": ""הזמן עכשיו"",
		""Metadata"": null,
		""ResourceUrl"": ""http://mobileapi.example/mobileresources/BrideRia/Presents/Present/wl/action1.png"",
		""ActionType"": 1,
		""ActionLinkUrl"": ""http://203.0.113.20/restaurant/oor"",
		""Frame"": {
			""Height"": {
				""Value"": -1.0,
				""Type"": 0
			},
			""Width"": {
				""Value"": -1.0,
				""Type"": 0
			},
			""Padding"": {
				""Value"": 0.0,
				""Type"": 0
			}
		},
		""Background"": {
			""Color"": null,
			""Image"": {
				""Path"": null,
				""PathType"": 0,
				""ContentMode"": 1
			}
		},
		""Visible"": true
	},
	{
		""Title"": ""איתור סניף"",
		""Metadata"": null,
		""ResourceUrl"": ""http://mobileapi.example/mobileresources/BrideRia/Presents/Present/wl/action3.png"",
		""ActionType"": 1,
		""ActionLinkUrl"": ""http://203.0.113.20/restaurant/Management/UploadFilesTempFolder/Menu/stores.html"",
		""Frame"": {
			""Height"": {
				""Value"": -1.0,
				""Type"": 0
			},
			""Width"": {
				""Value"": -1.0,
				""Type"": 0
			},
			""Padding"": {
				""Value"": 0.0,
				""Type"": 0
			}
		},
		""Background"": {
			""Color"": null,
			""Image"": {
				""Path"": null,
				""PathType"": 0,
				""ContentMode"": 1
			}
		},
		""Visible"": true
	},
	{
		""Title"": ""התפריט שלנו"",
		""Metadata"": null,
		""ResourceUrl"": ""http://mobileapi.example/mobileresources/BrideRia/Presents/Present/wl/action4.png"",
		""ActionType"": 1,
		""ActionLinkUrl"": ""http://203.0.113.20/restaurant/Management/UploadFilesTempFolder/Menu/menu.html"",
		""Frame"": {
			""Height"": {
				""Value"": -1.0,
				""Type"": 0
			},
			""Width"": {
				""Value"": -1.0,
				""Type"": 0
			},
			""Padding"": {
				""Value"": 0.0,
				""Type"": 0
			}
		},
		""Background"": {
			""Color"": null,
			""Image"": {
				""Path"": null,
				""PathType"": 0,
				""ContentMode"": 1
			}
		},
		""Visible"": true
	}],
	""BarColor"": [12,
	1,
	1],
	""MainColor"": [38,
	38,
	38],
	""IntervalBetweenImages"": 3000,
	""MainApplicationView"": {
  	""HomeGridView"": {
  		""Rows"": 1,
  		""Columns"": 3,
  		""Views"": [{
  			""NewTitle"": {
  				""Value"": ""התפריט שלנו"",
  				""Background"": {
  					""Color"": null,
  					""Image"": {
  						""Path"": null,
  						""PathType"": 0,
  						""ContentMode"": 1
  					}
  				},
  				""Color"": [255,
  				255,
  				255],
  				""Size"": 0,
  				""Alignment"": 0,
  				""Visible"": false
  			},
  			""Image"": {
  				""Path"": ""order_menu_button.png"",
  				""PathType"": 3,
  				""ContentMode"": 1
  			},
  			""Action"": {
  				""ActionType"": 1,
  				""Value"": ""http://203.0.113.20/restaurant/Management/UploadFilesTempFolder/Menu/menu.html""
  			},
  			""Title"": null,
  			""Metadata"": null,
  			""ResourceUrl"": null,
  			""ActionType"": 0,
  			""ActionLinkUrl"": null,
  			""Frame"": {
  				""Height"": {
  					""Value"": -1.0,
  					""Type"": 0
  				},
  				""Width"": {
  					""Value"": -1.0,
  					""Type"": 0
  				},
  				""Padding"": {
  					""Value"": 0.0,
  					""Type"": 0
  				}
  			},
  			""Background"": {
  				""Color"": null,
  				""Image"": {
  					""Path"": null,
  					""PathType"": 0,
  					""ContentMode"": 1
  				}
  			},
  			""Visible"": true
  		},
  		{
  			""NewTitle"": {
  				""Value"": ""איתור סניף"",
  				""Background"": {
  					""Color"": null,
  					""Image"": {
  						""Path"": null,
  						""PathType"": 0,
  						""ContentMode"": 1
  					}
  				},
  				""Color"": [255,
  				255,
  				255],
  				""Size"": 0,
  				""Alignment"": 0,
  				""Visible"": false
  			},
  			""Image"": {
  				""Path"": ""branches_button.png"",
  				""PathType"": 3,
  				""ContentMode"": 1
  			},
  			""Action"": {
  				""ActionType"": 1,
  				""Value"": ""http://203.0.113.20/restaurant/Management/UploadFilesTempFolder/Menu/stores.html""
  			},
  			""Title"": null,
  			""Metadata"": null,
  			""ResourceUrl"": null,
  			""ActionType"": 0,
  			""ActionLinkUrl"": null,
  			""Frame"": {
  				""Height"": {
  					""Value"": -1.0,
  					""Type"": 0
  				},
  				""Width"": {
  					""Value"": -1.0,
  					""Type"": 0
  				},
  				""Padding"": {
  					""Value"": 0.0,
  					""Type"": 0
  				}
  			},
  			""Background"": {
  				""Color"": null,
  				""Image"": {
  					""Path"": null,
  					""PathType"": 0,
  					""ContentMode"": 1
  				}
  			},
  			""Visible"": true
  		}],
  		""Title"": null,
  		""Metadata"": null,
  		""ResourceUrl"": null,
  		""ActionType"": 0,
  		""ActionLinkUrl"": null,
  		""Frame"": {
  			""Height"": {
  				""Value"": 5.0,
  				""Type"": 1
  			},
  			""Width"": {
  				""Value"": -1.0,
  				""Type"": 0
  			},
  			""Padding"": {
  				""Value"": 0.0,
  				""Type"": 0
  			}
  		},
  		""Background"": {
  			""Color"": null,
  			""Image"": {
  				""Path"": null,
  				""PathType"": 0,
  				""ContentMode"": 1
  			}
  		},
  		""Visible"": false
  	},
  	""HomeCarouselView"": {
  		""Views"": [{
  			""NewTitle"": {
  				""Value"": """",
  				""Background"": {
  					""Color"": null,
  					""Image"": {
  						""Path"": null,
  						""PathType"": 0,
  						""ContentMode"": 1
  					}
  				},
  				""Color"": [255,
  				255,
  				255],
  				""Size"": 0,
  				""Alignment"": 0,
  				""Visible"": true
  			},
  			""Image"": {
  				""Path"": ""logo.png"",
  				""PathType"": 3,
  				""ContentMode"": 1
  			},
  			""Action"": {
  				""ActionType"": 0,
  				""Value"": null
  			},
  			""Title"": null,
  			""Metadata"": null,
  			""ResourceUrl"": null,
  			""ActionType"": 0,
  			""ActionLinkUrl"": null,
  			""Frame"": {
  				""Height"": {
  					""Value"": -1.0,
  					""Type"": 0
  				},
  				""Width"": {
  					""Value"": -1.0,
  					""Type"": 0
  				},
  				""Padding"": {
  					""Value"": 0.0,
  					""Type"": 0
  				}
  			},
  			""Background"": {
  				""Color"": null,
  				""Image"": {
  					""Path"": null,
  					""PathType"": 0,
  					""ContentMode"": 1
  				}
  			},
  			""Visible"": true
  		}],
  		""CarouselAnimation"": {
  			""AnimationType"": 1,
  			""Duration"": 4500
  		},
  		""PageIndicator"": {
  			""Color"": null,
  			""SelectedColor"": null,
  			""Title"": null,
  			""Metadata"": null,
  			""ResourceUrl"": null,
  			""ActionType"": 0,
  			""ActionLinkUrl"": null,
  			""Frame"": {
  				""Height"": {
  					""Value"": -1.0,
  					""Type"": 0
  				},
  				""Width"": {
  					""Value"": -1.0,
  					""Type"": 0
  				},
  				""Padding"": {
  					""Value"": 0.0,
  					""Type"": 0
  				}
  			},
  			""Background"": {
  				""Color"": null,
  				""Image"": {
  					""Path"": null,
  					""PathType"": 0,
  					""ContentMode"": 1
  				}
  			},
  			""Visible"": false
  		},
  		""ViewTemplate"": {
  			""NewTitle"": {
  				""Value"": """",
  				""Background"": {
  					""Color"": null,
  					""Image"": {
  						""Path"": null,
  						""PathType"": 0,
  						""ContentMode"": 1
  					}
  				},
  				""Color"": [255,
  				255,
  				255],
  				""Size"": 0,
  				""Alignment"": 0,
  				""Visible"": false
  			},
  			""Image"": {
  				""Path"": null,
  				""PathType"": 1,
  				""ContentMode"": 2
  			},
  			""Action"": {
  				""ActionType"": 1,
  				""Value"": null
  			},
  			""Title"": null,
  			""Metadata"": null,
  			""ResourceUrl"": null,
  			""ActionType"": 0,
  			""ActionLinkUrl"": null,
  			""Frame"": {
  				""Height"": {
  					""Value"": -1.0,
  					""Type"": 0
  				},
  				""Width"": {
  					""Value"": -1.0,
  					""Type"": 0
  				},
  				""Padding"": {
  					""Value"": 0.0,
  					""Type"": 0
  				}
  			},
  			""Background"": {
  				""Color"": null,
  				""Image"": {
  					""Path"": null,
  					""PathType"": 0,
  					""ContentMode"": 1
  				}
  			},
  			""Visible"": true
  		},
  		""Title"": null,
  		""Metadata"": null,
  		""ResourceUrl"": null,
  		""ActionType"": 0,
  		""ActionLinkUrl"": null,
  		""Frame"": {
  			""Height"": {
  				""Value"": 0,
  				""Type"": 0
  			},
  			""Width"": {
  				""Value"": -1.0,
  				""Type"": 0
  			},
  			""Padding"": {
  				""Value"": 0.0,
  				""Type"": 0
  			}
  		},
  		""Background"": {
  			""Color"": null,
  			""Image"": {
  				""Path"": null,
  				""PathType"": 0,
  				""ContentMode"": 1
  			}
  		},
  		""Visible"": true
  	},
  	""BuyNowView"": {
  		""NewTitle"": {
  			""Value"": ""הזמן עכשיו"",
  			""Background"": {
  				""Color"": [255,
  			0,
  			0],
  				""Image"": {
  					""Path"": null,
  					""PathType"": 0,
  					""ContentMode"": 1
  				}
  			},
  			""Color"": [255,
  			255,
  			255],
  			""Size"": 15,
  			""Alignment"": 1,
  			""Visible"": true
  		},
  		""Image"": {
  			""Path"": ""http://203.0.113.10/Shop/Upload/ItemImage/brand.order-now.button.white.red-theme.png"",
  			""PathType"": 1,
  			""ContentMode"": 2
  		},
  		""Action"": {
  			""ActionType"": 1,
  			""Value"": ""http://203.0.113.20/brand/oor""
  		},
  		""Title"": null,
  		""Metadata"": null,
  		""ResourceUrl"": null,
  		""ActionType"": 0,
  		""ActionLinkUrl"": null,
  		""Frame"": {
  			""Height"": {
  				""Value"": 30.0,
  				""Type"": 1
  			},
  			""Width"": {
  				""Value"": 100.0,
  				""Type"": 1
  			},
  			""Padding"": {
  				""Value"": 0.0,
  				""Type"": 0
  			}
  		},
  		""Background"": {
  			""Color"": [0,255,0],
  					""Image"": {
  						""Path"": null,
  						""PathType"": 0,
  						""ContentMode"": 1
  			}
  		},
  		""Visible"": true
  	},
  	""HomeView"": {
  		""Title"": null,
  		""Metadata"": null,
  		""ResourceUrl"": null,
  		""ActionType"": 0,
  		""ActionLinkUrl"": null,
  		""Frame"": {
  			""Height"": {
  				""Value"": -1.0,
  				""Type"": 0
  			},
  			""Width"": {
  				""Value"": -1.0,
  				""Type"": 0
  			},
  			""Padding"": {
  				""Value"": 40.0,
  				""Type"": 0
  			}
  		},
  		""Background"": {
  			""Color"": [255,255,0],
  			""Image"": {
  				""Path"": ""http://203.0.113.10/Shop/Upload/ItemImage/brand.background.home.white.red-clear-theme.jpg"",
  				""PathType"": 1,
  				""ContentMode"": 1
  			}
  		},
  		""Visible"": true,
  		""MainApplicationView"": {
  
  		}
  	}
	},
	""ApplicationUIComponents"":{
    ""AlertView"":{
      ""Frame"": {
            ""Height"": {
              ""Value"": -1,
              ""Type"": 0
            },
            ""Width"": {
              ""Value"": 80,
              ""Type"": 2
            },
            ""Padding"": {
              ""Value"": 0,
              ""Type"": 0
            }
          },
      ""Background"": {
            ""Color"": [
    255,
    0,
    0
  ],
            ""Image"": {
              ""Path"": null,
              ""PathType"": 0,
              ""ContentMode"": 1
            }
          },
      ""TitleTextSize"": 18,
      ""SubTitleTextSize"": 16,
      ""TextColor"": [
    0,
    0,
    0
  ],
      ""BtnCancelColor"": [
    255,
    255,
    255
  ],
      ""BtnDoneColor"": [
    255,
    255,
    255
  ],
      ""BtnCancelTextColor"": [
    0,
    0,
    0
  ],
      ""BtnDoneTextColor"": [
    0,
    0,
    0
  ],
      ""RoundRadiusPixels"": 0
    }
  }
	
}
";

	}
	
	
	}
