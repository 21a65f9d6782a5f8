/*
 * Builds one fixed application configuration from a JSON document written into the source and
 * exposes it through a single public static field. The static constructor stores the literal in a
 * private string and then hands it to Newtonsoft.Json, so the configuration object exists before
 * any code can read the field. There are no methods and no call order to follow; touching the
 * class is enough to trigger the parsing. The document sets the application identifiers, the logo
 * and colors, the home screen's grid, carousel, order button and home view, and the alert dialog
 * styling.
 */
using BrideRia.Models.Applications;

namespace BrideRia.Common.Globals.ApplicationConfiguration.ConfigurationsOptions
{
	/// <summary>
	/// Being static, the class can't be instantiated or inherited, so there is exactly one
	/// configuration for the application domain and every caller reads the same instance.
	/// </summary>
	public static class WhiteLabelCyleVia
	{
		/// <summary>
		/// Public and not readonly, and set only by the static constructor in this class. Any
		/// caller can replace it or change the deserialized object, and every reader sees that
		/// change at once because they all share this one reference; nothing here guards it with a
		/// lock.
		/// </summary>
		public static BrideRia.Models.Applications.ApplicationConfiguration ApplicationConfiguration;
		/// <summary>
		/// Holds the raw JSON text. Within this class only the static constructor reads it. Because
		/// it is static, the string stays referenced for the life of the type even after parsing.
		/// </summary>
		static string InitialConfigurationString;


		/// <summary>
		/// The runtime runs this once, before the first access to any static member, so reading
		/// ApplicationConfiguration always triggers the parse first. If parsing throws, the error
		/// surfaces as a TypeInitializationException. The static constructor is not retried, so
		/// every later access to the class throws again.
		/// </summary>
		static WhiteLabelCyleVia()		
		{
			// This is a verbatim string, so each JSON quote is written as two double quotes, and
			// line breaks and tabs stay in the text, where JSON treats them as whitespace. The
			// grid declares Rows 1 and Columns 2, and its Views array holds two cells to match (1
			// × 2 = 2). Each cell pairs an Image with an Action whose Value is the page it opens,
			// and each keeps a NewTitle set to Visible false. Colors are given as arrays of three
			// numbers. The Hebrew titles are ordinary string content. When editing, keys must keep
			// the exact names of the model's properties.
			InitialConfigurationString = @"
{
	""Application"": 2,
	""ApplicationType"": 1,
	""ChainCode"": ""001"",
	""CanRunOffline"": false,
	""Logo"": {
		""Path"": ""https://cdn.chainapp.example/Chains/Cylevia/WhiteLable/black.png"",
		""PathType"": 1,
		""ContentMode"": 1
	},
	""BarColor"": [1,
	1,
	1],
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
          ""Value"": ""סניפי CYLEVIA"",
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
          ""Path"": ""https://cdn.chainapp.example/Chains/Cylevia/WhiteLable/cylevia.button.stores.png"",
          ""PathType"": 1,
          ""ContentMode"": 3
        },
        ""Action"": {
          ""ActionType"": 1,
          ""Value"": ""https://cdn.chainapp.example/Chains/Cylevia/WhiteLable/pages/cylevia.stores.html""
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
          ""Path"": ""https://cdn.chainapp.example/Chains/Cylevia/WhiteLable/cylevia.button.about-us.png"",
          ""PathType"": 1,
          ""ContentMode"": 3
        },
        ""Action"": {
          ""ActionType"": 1,
          ""Value"": ""https://cdn.chainapp.example/Chains/Cylevia/WhiteLable/pages/cylevia.about.html""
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
				""Path"": ""https://cdn.chainapp.example/Chains/Cylevia/WhiteLable/cylevia.carousel.main-background-fix.jpg"",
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
			""Value"": ""ההזמנה שלכם"",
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
			""Path"": ""https://cdn.chainapp.example/Chains/Cylevia/WhiteLable/cylevia.button.order-now-center.png"",
			""PathType"": 1,
			""ContentMode"": 2
		},
		""Action"": {
			""ActionType"": 1,
			""Value"": ""https://cdn.chainapp.example/chains/cylevia/oor/""
		},
		""Title"": null,
		""Metadata"": null,
		""ResourceUrl"": null,
		""ActionType"": 0,
		""ActionLinkUrl"": null,
		""Frame"": {
			""Height"": {
				""Value"": 9.0,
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
			""Color"": [0,0,0],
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
}";
			// Newtonsoft.Json builds the object graph by matching each JSON key to a property name
			// on the model types, down through nested objects such as views, frames and
			// backgrounds. No serializer settings are passed, so the library's defaults apply,
			// along with any global defaults set elsewhere. Malformed JSON, or a value that can't
			// convert to its target property type, throws here inside the static constructor.
			ApplicationConfiguration = Newtonsoft.Json.JsonConvert.DeserializeObject<BrideRia.Models.Applications.ApplicationConfiguration>(InitialConfigurationString);
		}
	}
}
