<!-- The catalogue home page: served by the application class CatalogHomePage (see web.config). -->
