/*
 * Holds one shared application configuration that is built from a JSON text embedded in the class.
 * The text gives the app settings, including chain code, offline flag, logo, bar and main colours,
 * the home screen's grid, carousel, buy-now and home views, and the alert view's styling. The
 * static constructor hands that text to Json.NET once, on the first access to the class, and
 * stores the resulting object in a public static field. Callers then read that field. Nothing here
 * reloads the text or copies the object, so a change made through the field is seen by every later
 * reader.
 */
using BrideRia.Models.Applications;
using Newtonsoft.Json;
using System;

namespace BrideRia.Common.Globals.ApplicationConfiguration.ConfigurationsOptions
{
	/// <summary>
	/// The class is static, so it has no instances. Its one configuration object lives as long as
	/// the app domain does and is reached through the type name alone.
	/// </summary>
	public static class WhiteLabelGardedex
	{
	/// <summary>
	/// Only the static constructor assigns this field here. It is public and not readonly, though,
	/// so other code can reassign it or change the object it points to, and every reader shares
	/// that same instance. Any read first triggers the static constructor, so while parsing
	/// succeeds a reader never sees the field's unassigned default.
	/// </summary>
	public static BrideRia.Models.Applications.ApplicationConfiguration ApplicationConfiguration;
	/// <summary>
	/// This is a verbatim string, so each doubled quote stands for one quote in the JSON, and its
	/// tabs and line breaks are kept as written. Colours are three-number arrays, such as
	/// [23,23,23] for BarColor and [38,38,38] for MainColor. Every visual element repeats the same
	/// Frame block of Height, Width and Padding, each given as a Value with a Type; a few carousel
	/// frames also carry Margin. The grid has Rows 1 and Columns 2, giving 1 × 2 = 2 cells, and it
	/// lists two button entries. The carousel holds one slide, a ViewTemplate, a PageIndicator and
	/// an animation with Duration 4500. Under Json.NET's default settings, any key the model has no
	/// member for is skipped rather than failing the parse.
	/// </summary>
	private static string InitialConfigurationString = @"
{
	""Application"": 4,
	""ApplicationType"": 1,
	""ChainCode"": ""001"",
	""CanRunOffline"": false,
	""Logo"": {
		""Path"": ""http://onlineordering.example/Chains/brand/WhiteLabel/black.jpg"",
		""PathType"": 1,
		""ContentMode"": 1
	},
	""BarColor"": [23,
	23,
	23],
	""MainColor"": [38,
	38,
	38],
	""MainApplicationView"":{
	  ""HomeGridView"": {
		""Rows"": 1,
		""Columns"": 2,
    ""Views"": [
      {
        ""NewTitle"": {
          ""Value"": "" "",
          ""Background"": {
            ""Color"": null,
            ""Image"": {
              ""Path"": null,
              ""PathType"": 0,
              ""ContentMode"": 1
            }
          },
          ""Color"": [
            255,
            255,
            255
          ],
          ""Size"": 0,
          ""Alignment"": 0,
          ""Visible"": false
        },
        ""Image"": {
          ""Path"": ""http://onlineordering.example/Chains/brand/WhiteLabel/brand.main.button.stores.jpg"",
          ""PathType"": 1,
          ""ContentMode"": 0
        },
        ""Action"": {
          ""ActionType"": 1,
          ""Value"": ""http://onlineordering.example/Chains/brand/WhiteLabel/pages/brand.stores.html""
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
          ""Value"": "" "",
          ""Background"": {
            ""Color"": null,
            ""Image"": {
              ""Path"": null,
              ""PathType"": 0,
              ""ContentMode"": 1
            }
          },
          ""Color"": [
            255,
            255,
            255
          ],
          ""Size"": 0,
          ""Alignment"": 0,
          ""Visible"": false
        },
        ""Image"": {
          ""Path"": ""http://onlineordering.example/Chains/brand/WhiteLabel/brand.main.button.about-us.jpg"",
          ""PathType"": 1,
          ""ContentMode"": 0
        },
        ""Action"": {
          ""ActionType"": 1,
          ""Value"": ""http://onlineordering.example/Chains/brand/WhiteLabel/pages/brand.about-us.html""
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
      }
    ],
		""Title"": null,
		""Metadata"": null,
		""ResourceUrl"": null,
		""ActionType"": 0,
		""ActionLinkUrl"": null,
		""Frame"": {
			""Height"": {
				""Value"": 12.0,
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
		""Visible"": true
	},
	  ""HomeCarouselView"": {
		""Source"": 0,
		""Views"": [{
			""NewTitle"": {
				""Value"": """",
				""Color"": [255,
				255,
				255],
				""Size"": 0,
				""Alignment"": 0,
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
					},
					""Margin"": {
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
			""Image"": {
				""Path"": ""http://onlineordering.example/Chains/brand/WhiteLabel/brand.main.carousel-default-slide-fix.jpg"",
				""PathType"": 1,
				""ContentMode"": 2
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
					""Type"": 2
				},
				""Width"": {
					""Value"": -1.0,
					""Type"": 0
				},
				""Padding"": {
					""Value"": 0.0,
					""Type"": 0
				},
				""Margin"": {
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
					""Value"": 50,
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
			""Visible"": true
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
				""Visible"": true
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
	  ""BuyNowView"": {
		""NewTitle"": {
			""Value"": "" "",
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
			""Size"": 12,
			""Alignment"": 1,
			""Visible"": true
		},
		""Image"": {
			""Path"": ""http://onlineordering.example/Chains/brand/WhiteLabel/brand.main.button.order-now.jpg"",
			""PathType"": 1,
			""ContentMode"": 1
		},
		""Action"": {
			""ActionType"": 1,
			""Value"": ""http://onlineordering.example/Chains/brand/oor/""
		},
		""Title"": null,
		""Metadata"": null,
		""ResourceUrl"": null,
		""ActionType"": 0,
		""ActionLinkUrl"": null,
		""Frame"": {
			""Height"": {
				""Value"": 10.0,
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
			""Color"": [23,23,23],
			""Image"": {
				""Path"": null,
				""PathType"": 0,
				""ContentMode"": 1
			}
		},
		""Visible"": true
	},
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
              ""Type"": 0
            },
            ""Padding"": {
              ""Value"": 0,
              ""Type"": 0
            }
          },
      ""Background"": {
            ""Color"": [
    255,
    255,
    255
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
		/// <summary>
		/// The runtime runs this constructor at most once per app domain, before the first access
		/// to any static member. It still runs only once when several threads touch the class at
		/// the same time. If it throws, the exception reaches the caller wrapped in a
		/// TypeInitializationException. The class then stays uninitialised, and each later access
		/// to it throws again instead of retrying the parse.
		/// </summary>
		static WhiteLabelGardedex(){
			// Static field initializers run before the static constructor body, so the JSON string
			// is already set when it is parsed here. In this one call, Json.NET matches the JSON
			// keys to the model's members by name and builds the whole object tree, including
			// nested views, frames, backgrounds, images, actions and colour arrays. The resulting
			// object replaces whatever the field held before.
			ApplicationConfiguration = JsonConvert.DeserializeObject<BrideRia.Models.Applications.ApplicationConfiguration>(InitialConfigurationString);
		}
	}
}
