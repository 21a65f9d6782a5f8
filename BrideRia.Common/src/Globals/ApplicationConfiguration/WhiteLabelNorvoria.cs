/*
 * Holds one fixed application configuration as embedded JSON and turns it into a typed
 * ApplicationConfiguration object the first time the class is touched. The private string is the
 * only source of data: the static constructor passes it once to Json.NET's
 * JsonConvert.DeserializeObject and stores the result in the public static field. Callers just
 * read the field; no method has to be called first, because the C# runtime runs the static
 * constructor before the first access to any static member. Since parsing happens once per
 * process, edits to the JSON take effect only after a restart.
 */
using BrideRia.Models.Applications;
using Newtonsoft.Json;
using System;

namespace BrideRia.Common.Globals.ApplicationConfiguration
{
	/// <summary>
	/// Static holder with no instance state: the field and the JSON text are shared by every caller
	/// in the process, and the class does no work beyond the single parse done in its static
	/// constructor.
	/// </summary>
	public static class WhiteLabelNorvoria
	{
		/// <summary>
		/// Has no initializer, so its value comes only from the static constructor's
		/// deserialization. Reading it from anywhere starts type initialization first, so the first
		/// read gets the parsed object and not the default null. The field is public and writable,
		/// so any code can assign a different object, and every later reader then sees that
		/// assignment instead of the parsed one.
		/// </summary>
		public static BrideRia.Models.Applications.ApplicationConfiguration ApplicationConfiguration;

		/// <summary>
		/// Verbatim string, so each doubled quote becomes one quote character in the text: for
		/// example the source `""ChainCode"": ""001""` is read as `"ChainCode": "001"`. The leading
		/// newline and trailing spaces are JSON whitespace and are ignored by the parser. The JSON
		/// holds the application id and type, a logo, two three-number color arrays, and a main
		/// view made of a one-row, two-column home grid with two image buttons, a single-slide
		/// carousel with a 4500 duration animation, a buy-now button and a home background, plus
		/// alert-view styling. Any edit must keep the text valid JSON after the quotes are
		/// undoubled.
		/// </summary>
		private static string InitialConfigurationString = @"
{
	""Application"": 5,
	""ApplicationType"": 1,
	""ChainCode"": ""001"",
	""CanRunOffline"": false,
	""Logo"": {
		""Path"": ""http://ordering.example/chains/shop/WhiteLabel/Images/shop.main.logo.transparent.png"",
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
						""Path"": ""http://ordering.example/chains/shop/WhiteLabel/Images/shop.main.button.stores.png"",
						""PathType"": 1,
						""ContentMode"": 3
					},
					""Action"": {
						""ActionType"": 1,
						""Value"": ""https://ordering.example/chains/shop/WhiteLabel/pages/stores.html""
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
						""Path"": ""http://ordering.example/chains/shop/WhiteLabel/Images/shop.main.button.about-us.png"",
						""PathType"": 1,
						""ContentMode"": 3
					},
					""Action"": {
						""ActionType"": 1,
						""Value"": ""https://ordering.example/chains/shop/WhiteLabel/pages/about-us.html""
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
						""Path"": ""http://ordering.example/chains/shop/WhiteLabel/Images/shop.main.carousel.slide1.fix-min.png"",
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
				""Path"": ""http://ordering.example/chains/shop/WhiteLabel/Images/shop.main.button.order-now.png"",
				""PathType"": 1,
				""ContentMode"": 1
			},
			""Action"": {
				""ActionType"": 1,
				""Value"": ""https://ordering.example/chains/shop/oor/""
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
					""Path"": ""http://ordering.example/chains/shop/WhiteLabel/Images/shop.main.background.jpg"",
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
		/// Static field initializers run before the static constructor body, so
		/// InitialConfigurationString already holds its text when this runs. The runtime runs this
		/// body at most once per application domain, even when several threads reach the class at
		/// the same time. If it throws, the exception reaches callers wrapped in a
		/// TypeInitializationException, and every later use of the class fails the same way.
		/// </summary>
		static WhiteLabelNorvoria()
		{
			// Json.NET maps JSON keys to model properties by name. With the default settings used
			// here, keys the model has no property for are skipped, and model properties missing
			// from the JSON keep whatever defaults the model gives them. JSON that cannot be
			// parsed, or a value whose type does not match its property, makes this call throw and
			// leaves the class unusable. Only the parsed object is kept; the string stays in place
			// but is not read again.
			ApplicationConfiguration = JsonConvert.DeserializeObject<BrideRia.Models.Applications.ApplicationConfiguration> (InitialConfigurationString);
		}
	}
}
