/*
 * Builds one chain's built-in app appearance settings: logo, bar and main colours, a home grid of
 * buttons, an image carousel, an order button, the home background and the alert dialog style. It
 * writes them as a JSON literal and turns that text into the shared models'
 * ApplicationConfiguration type with Newtonsoft.Json. The text goes from the private string field,
 * through JsonConvert.DeserializeObject in the static initializer, into the public static field.
 * That public field is the one piece of state that outlives type setup, and every part of the app
 * reads the same object from it.
 */
using BrideRia.Models.Applications;
using Newtonsoft.Json;

namespace BrideRia.Common.Globals.ApplicationConfiguration.ConfigurationsOptions
{
    /// <summary>
    /// Holds the built-in configuration for one white-label chain. Reading ApplicationConfiguration
    /// is the only public way in. The JSON is parsed once per process, at the point the runtime
    /// initializes this type, and the same object is then handed to every caller.
    /// </summary>
    public static class WhiteLabelObleZoRBS
    {
        /// <summary>
        /// The JSON sits in a verbatim string, so each doubled quote in the source becomes one
        /// quote character in the text Json.NET reads. Tabs and line breaks are kept as they are,
        /// and Json.NET skips them as whitespace. With Json.NET's default settings, a key that
        /// matches no property on the target model is ignored without error, so a misspelled key
        /// leaves that property at its default rather than failing startup. An explicit null sets
        /// the matching property to null. Colours are written as three-number arrays and nested
        /// objects follow the model's property tree.
        /// </summary>
        private static string InitialConfigurationString =
@"
{
	""Application"": 2,
	""ApplicationType"": 1,
	""ChainCode"": ""001"",
	""CanRunOffline"": false,
	""Logo"": {
		""Path"": ""http://ordering.example/Chains/samplechain/WhiteLabel/Design/Images/main.toolbar.logo.fix.png"",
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
			""Columns"": 2,
			""Views"": [
				{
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
						""Path"": ""http://ordering.example/Chains/samplechain/WhiteLabel/Design/Images/address.button.png"",
						""PathType"": 1,
						""ContentMode"": 3
					},
					""Action"": {
						""ActionType"": 1,
						""Value"": ""https://ordering.example/Chains/samplechain/WhiteLabel/Design/pages/stores.html""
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
				,
				{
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
						""Path"": ""http://ordering.example/Chains/samplechain/WhiteLabel/Design/images/about-us.button.png"",
						""PathType"": 1,
						""ContentMode"": 3
					},
					""Action"": {
						""ActionType"": 1,
						""Value"": ""https://ordering.example/Chains/samplechain/WhiteLabel/Design/pages/about-us.html""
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
						""Path"": ""http://ordering.example/Chains/otherchain/WhiteLable/Main/main.carousell.jpg"",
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
				""Value"": """",
				""Background"": {
					""Color"": [255,
						255,
						255],
					""Image"": {
						""Path"": null,
						""PathType"": 0,
						""ContentMode"": 1
					}
				},
				""Color"": [255,
					255,
					255],
				""Size"": 25,
				""Alignment"": 1,
				""Visible"": true
			},
			""Image"": {
				""Path"": ""http://ordering.example/Chains/samplechain/WhiteLabel/Design/Images/order-now.2.png"",
				""PathType"": 1,
				""ContentMode"": 1
			},
			""Action"": {
				""ActionType"": 1,
				""Value"": ""https://ordering.example/chains/samplechain/oor""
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
					""Value"": 0.0,
					""Type"": 0
				}
			},
			""Background"": {
				""Color"": null,
				""Image"": {
					""Path"": ""http://ordering.example/Chains/samplechain/WhiteLabel/Design/Images/main.background.jpg"",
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

        /// <summary>
        /// Static field initializers run in textual order, so this line must stay below
        /// InitialConfigurationString. Moved above it, the string would still be null here and
        /// deserialization would fail while the type is being set up. Any exception thrown here,
        /// including a JSON syntax error in the string above, surfaces as a
        /// TypeInitializationException. After that, every later access to this class fails the same
        /// way for the rest of the process, so a malformed edit to the JSON breaks the whole app's
        /// startup look rather than one setting. The result is one shared, writable instance. Code
        /// that changes a property on it, or replaces the field, changes what every later reader
        /// sees.
        /// </summary>
        public static BrideRia.Models.Applications.ApplicationConfiguration ApplicationConfiguration = JsonConvert.DeserializeObject<BrideRia.Models.Applications.ApplicationConfiguration>(InitialConfigurationString);

    }
}
