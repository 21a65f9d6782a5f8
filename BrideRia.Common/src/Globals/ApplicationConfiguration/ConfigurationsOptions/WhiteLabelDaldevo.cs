/*
 * Builds one shared application configuration object from a JSON literal embedded in the class.
 * The JSON string is assigned by its field initializer, which C# runs before the static
 * constructor body, and the static constructor then deserializes it with Newtonsoft.Json into the
 * public field. The object therefore exists before the first access to any member of the class.
 * The configuration describes a branded home screen: a logo, bar and main colors, a one-row,
 * three-column grid of image buttons with link actions, a single-image carousel, an order button,
 * a background image and alert styling. No other code in the class reads the string.
 */
using BrideRia.Models.Applications;

using Newtonsoft.Json;

namespace BrideRia.Common.Globals.ApplicationConfiguration.ConfigurationsOptions
{
    /// <summary>
    /// Static, so there is one configuration per application domain. No instance can be created and
    /// no method here reloads the JSON. To change the configuration, edit the string below or
    /// assign the public field directly; code that reads the field afterwards sees whatever was
    /// assigned last.
    /// </summary>
    public static class WhiteLabelDaldevo
    {
        /// <summary>
        /// Holds the deserialized configuration. It is a plain public static field, not readonly,
        /// so any code may replace the whole object or change its members, and every reader shares
        /// the same instance. C# runs the static constructor before the first access to this field,
        /// so readers outside the class get either the deserialized object or an exception, not the
        /// field's initial null.
        /// </summary>
        public static BrideRia.Models.Applications.ApplicationConfiguration ApplicationConfiguration;

        #region Initial Configuration - NEW
        /// <summary>
        /// Verbatim string: each doubled quote stands for one quote character in the JSON, and the
        /// kept tabs and line breaks are ignored by JSON as whitespace. Keys must match the model's
        /// property names for Json.NET to fill them. By default Json.NET skips unknown keys without
        /// error, so a misspelled key silently leaves that property at its default. Codes such as
        /// PathType, ContentMode, ActionType and Type are written as integers; if the matching
        /// model properties are enums, Json.NET maps them by numeric value, so renumbering the enum
        /// changes what these entries mean. Colors are three-number arrays. The grid declares Rows
        /// 1 and Columns 3 and lists exactly three views (1 × 3 = 3). If either count changes, the
        /// Views array has to be kept in step by hand, since nothing here compares them. The blocks
        /// are not uniform: the carousel's title object carries its own Frame with a Margin and
        /// other keys that the grid titles lack. When adding a block, copy a similar existing one.
        /// </summary>
        private static string InitialConfigurationString = @"
{
	""Application"": 2,
	""ApplicationType"": 1,
	""ChainCode"": ""001"",
	""CanRunOffline"": false,
	""Logo"": {
		""Path"": ""https://api.appvendor.example/Chains/chain/WhiteLable/Main/chain.main.toolbar.logo-1.png"",
		""PathType"": 1,
		""ContentMode"": 2
	},
	""BarColor"": [255,
		255,
		255],
	""MainColor"": [38,
		38,
		38],
	""MainApplicationView"": {
		""HomeGridView"": {
			""Rows"": 1,
			""Columns"": 3,
			""Views"": [{
					""NewTitle"": {
						""Value"": ""אודות"",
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
						""Path"": ""https://api.appvendor.example/Chains/chain/WhiteLable/Main/chain.main.about-us-button.jpg"",
						""PathType"": 1,
						""ContentMode"": 3
					},
					""Action"": {
						""ActionType"": 1,
						""Value"": ""https://api.appvendor.example/Chains/chain/WhiteLable/pages/chain.about.html""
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
				}, {
					""NewTitle"": {
						""Value"": ""סניפים"",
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
						""Path"": ""https://api.appvendor.example/Chains/chain/WhiteLable/Main/chain.main.stores-1-button.jpg"",
						""PathType"": 1,
						""ContentMode"": 3
					},
					""Action"": {
						""ActionType"": 1,
						""Value"": ""https://www.chainstore.example/he/branches""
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
				}, {
					""NewTitle"": {
						""Value"": ""תפריט"",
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
						""Path"": ""https://api.appvendor.example/Chains/chain/WhiteLable/Main/chain.main.menu-button.jpg"",
						""PathType"": 1,
						""ContentMode"": 3
					},
					""Action"": {
						""ActionType"": 1,
						""Value"": ""https://api.appvendor.example/Chains/chain/WhiteLable/pages/chain.menu.html""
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
					""Value"": 12.5,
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
						""Path"": ""https://api.appvendor.example/Chains/chain/WhiteLable/Main/chain.main.carousell.jpg"",
						""PathType"": 1,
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
				}
			],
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
					""Height"": {""Value"": 50,""Type"": 1},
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
      ""Value"": """",
      ""Background"": {
        ""Color"": [255,255,255],
        ""Image"": {""Path"": null,""PathType"": 0,""ContentMode"": 1}
      },
      ""Color"": [255, 255, 255],
      ""Size"": 25,
      ""Alignment"": 1,
      ""Visible"": true
    },
    ""Image"": {
      ""Path"": ""https://api.appvendor.example/Chains/chain/WhiteLable/Main/chain.main.order-now.png"",
      ""PathType"": 1,
      ""ContentMode"": 1
    },
    ""Action"": {
      ""ActionType"": 1,
      ""Value"": ""https://api.appvendor.example/chains/chain/oor.1""
    },
    ""Title"": null,
    ""Metadata"": null,
    ""ResourceUrl"": null,
    ""ActionType"": 0,
    ""ActionLinkUrl"": null,
    ""Frame"": {
			""Height"": {
				""Value"": 17.55,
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
      ""Image"": {""Path"": null,""PathType"": 0,""ContentMode"": 1}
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
					""Value"": 0.0,
					""Type"": 0
				}
			},
			""Background"": {
				""Color"": null,
				""Image"": {
					""Path"": ""https://api.appvendor.example/Chains/chain/WhiteLable/Main/chain.main.background-3.jpg"",
					""PathType"": 1,
					""ContentMode"": 2
				}
			},
			""Visible"": true
		}
	},
	""ApplicationUIComponents"": {
		""AlertView"": {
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
        #endregion

        /// <summary>
        /// Runs once per application domain, before the first access to any static member, and the
        /// runtime lets only one thread execute it. By then the initializer of
        /// InitialConfigurationString has already run, which is why the string is available here.
        /// Reordering the string field below this constructor would not change that, because field
        /// initializers always precede the static constructor body.
        /// </summary>
        static WhiteLabelDaldevo()
        {
            // Json.NET throws here if the JSON is malformed or a value cannot be converted to its
            // property type. An exception from a static constructor surfaces as
            // TypeInitializationException on every later use of this class, for the rest of the
            // application domain. A bad edit to the string therefore makes the whole class
            // unusable rather than leaving the field null.
            ApplicationConfiguration = JsonConvert.DeserializeObject<BrideRia.Models.Applications.ApplicationConfiguration>(InitialConfigurationString);
        }
    }
}
