/*
 * Builds one shared white-label application configuration by parsing an embedded JSON document
 * with Newtonsoft.Json when the class is first used. The JSON sits in a private verbatim string,
 * and the static constructor deserializes it into the model type and stores the result in the
 * public static field, which is the only way callers reach the data. C# runs static field
 * initializers before the static constructor body, so the string is always assigned by the time
 * parsing starts. After that, every reader of the field shares the same object, so a change made
 * through it is seen by all of them.
 */
using System;
using BrideRia.Models.Applications;
using Newtonsoft.Json;

namespace BrideRia.Common.Globals.ApplicationConfiguration
{
	/// <summary>
	/// Static and never instantiated; its whole state is the two fields below, set up once per
	/// application domain on first access to the type. Nothing here re-reads or re-parses the JSON
	/// later, so the configuration starts out as exactly what the embedded text describes.
	/// </summary>
	public static class WhiteLabelTorbeVex
	{
		/// <summary>
		/// Left null by its declaration and filled by the static constructor, which the runtime
		/// triggers before this field is first read, so a caller that reads it after successful
		/// initialization gets the parsed object rather than null. It is public and not readonly,
		/// so any code can replace or mutate it, and such changes are global for the rest of the
		/// application domain.
		/// </summary>
		public static BrideRia.Models.Applications.ApplicationConfiguration ApplicationConfiguration;

		/// <summary>
		/// Verbatim string, so every JSON quote appears doubled and must stay doubled when editing;
		/// a single quote would end the C# literal and break compilation. The leading newline and
		/// trailing spaces are harmless because the JSON reader skips whitespace around the root
		/// object. Nested blocks do not all share one shape: the carousel slide's frame carries a
		/// Margin entry that the grid views' frames lack, and the grid declares Rows 1 and Columns
		/// 2 to match its two listed views, so adding a grid view means revisiting those counts.
		/// </summary>
		private static string InitialConfigurationString = @"
{
	""Application"": 5,
	""ApplicationType"": 1,
	""ChainCode"": ""001"",
	""CanRunOffline"": false,
	""Logo"": {
		""Path"": ""http://ordering.whitelabel.example/chains/shop/WhiteLabel/Images/shop.main.logo.transparent.png"",
		""PathType"": 1,
		""ContentMode"": 2
	},
	""BarColor"": [51,
		49,
		52],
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
						""Path"": ""http://ordering.whitelabel.example/chains/shop/WhiteLabel/Images/shop.main.button.stores.png"",
						""PathType"": 1,
						""ContentMode"": 3
					},
					""Action"": {
						""ActionType"": 1,
						""Value"": ""https://ordering.whitelabel.example/chains/shop/WhiteLabel/pages/stores.html""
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
						""Path"": ""http://ordering.whitelabel.example/chains/shop/WhiteLabel/Images/shop.main.button.about-us.png"",
						""PathType"": 1,
						""ContentMode"": 3
					},
					""Action"": {
						""ActionType"": 1,
						""Value"": ""https://ordering.whitelabel.example/chains/shop/WhiteLabel/pages/about-us.html""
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
						""Path"": ""http://ordering.whitelabel.example/chains/shop/WhiteLabel/Images/shop.main.carousel.slide1.fix-min.png"",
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
				""Value"": "" "",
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
				""Path"": ""http://ordering.whitelabel.example/chains/shop/WhiteLabel/Images/shop.main.button.order-now.png"",
				""PathType"": 1,
				""ContentMode"": 1
			},
			""Action"": {
				""ActionType"": 1,
				""Value"": ""https://ordering.whitelabel.example/chains/shop/oor/""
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
					""Path"": ""http://ordering.whitelabel.example/chains/shop/WhiteLabel/Images/shop.main.background.jpg"",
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
		/// Runs once, before the first access to any static member, and after the field initializer
		/// above has assigned the JSON text. If it throws, the runtime wraps the error in a
		/// TypeInitializationException and every later use of this class throws again in that
		/// application domain. A malformed edit to the string therefore disables the whole type
		/// rather than yielding a partial configuration.
		/// </summary>
		static WhiteLabelTorbeVex()
		{

			// Maps the text onto the model by property name using Newtonsoft's default settings.
			// Under those defaults, JSON keys with no matching property are ignored and absent
			// keys leave the property at its default, so a misspelled key fails silently instead
			// of stopping the parse. A value whose JSON kind cannot be converted to the declared
			// property type, such as an array where a number is expected, throws instead and ends
			// up in the initialization failure described above.
			ApplicationConfiguration = JsonConvert.DeserializeObject<BrideRia.Models.Applications.ApplicationConfiguration> (InitialConfigurationString);
		}
	}
}
