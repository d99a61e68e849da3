#!/usr/bin/env python3
"""Stand-in for the exchanges' public ticker APIs, for runs and tests here.

It answers the 24 exchanges of shared/exchange-apis.md the way RateCheckAPIs reaches them when
RATECHECKAPIS_BASE_URL is set: https://host/path?query arrives as GET /host/path?query.  Every body is
computed from the request and a market table (stubs/markets.json), read at start:

    {"<ExchangeEnum name>": {"CUR/BASE": {"last": "...", "bid": "...", "ask": "...",
                                          "change": "...", "id": "..."}}}

last, bid and ask are required; change (default "0"), high, low, volume (defaults last, last, "0") and,
for CryptocurrencyMarketCap, id and name (defaults the currency lower-cased and as is) are optional.  A pair missing from
the table gets that exchange's error body; an unknown host or path gets 404 with a plain-text body.

    python3 stubs/exchange_stub.py --port N MARKETS.json      (listens on 127.0.0.1 only)
"""
import argparse
import json
import re
import time
from decimal import Decimal
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlsplit

JSON_NUMBER = re.compile(r"-?(0|[1-9]\d*)(\.\d+)?([eE][+-]?\d+)?\Z")


class Num(str):
    """Table text sent as a JSON number, with its digits exactly as written."""


class Text(str):
    """A body sent as plain text rather than JSON."""


def num(text):
    return Num(text) if JSON_NUMBER.match(text) else text


def encode(o):
    """json.dumps that writes Num values as bare numbers."""
    if isinstance(o, Num):
        return str(o)
    if isinstance(o, dict):
        return "{" + ",".join(json.dumps(str(k)) + ":" + encode(v) for k, v in o.items()) + "}"
    if isinstance(o, (list, tuple)):
        return "[" + ",".join(encode(v) for v in o) + "]"
    return json.dumps(o, ensure_ascii=False)


# ---------------------------------------------------------------- market table

class Table:
    """The market table, read once at start."""

    def __init__(self, path):
        with open(path, encoding="utf-8-sig") as f:
            raw = json.load(f)
        self.data = {}
        for exchange, pairs in raw.items():
            rows = self.data[exchange.lower()] = []
            for pair, values in (pairs or {}).items():
                cur, _, base = pair.strip().upper().partition("/")
                row = {k: str(v).strip() for k, v in values.items()}
                last = row.setdefault("last", "0")
                for key, default in (("bid", last), ("ask", last), ("change", "0"), ("high", last),
                                     ("low", last), ("volume", "0"), ("id", cur.lower())):
                    row.setdefault(key, default)
                row.update(cur=cur, base=base, pos=len(rows) + 1)
                rows.append(row)

    def rows(self, exchange):
        return self.data.get(exchange.lower(), [])


TABLE = None


def find(exchange, cur, base):
    """The entry CUR/BASE, any case, or None."""
    for r in TABLE.rows(exchange):
        if r["cur"] == cur.upper() and r["base"] == base.upper():
            return r


def find_split(exchange, pair, sep="_"):
    """The entry for a pair written CUR<sep>BASE, any case, or None."""
    cur, _, base = pair.partition(sep)
    return find(exchange, cur, base)


def find_joined(exchange, symbol):
    """The entry whose CUR and BASE concatenated give symbol (pairs written without a separator)."""
    for r in TABLE.rows(exchange):
        if r["cur"] + r["base"] == symbol.upper():
            return r


def ms():
    return int(time.time() * 1000)


# ---------------------------------------------------------------- exchanges

ROUTES = []


def route(host, path):
    """Registers fn(match, query) -> (status, body); body is JSON data, or a Text sent as it is."""
    def register(fn):
        ROUTES.append((host, re.compile(path + r"/?\Z", re.I), fn))
        return fn
    return register


@route("api.bibox.com", r"/v1/mdata")
def bibox(m, q):
    r = find_split("BiBox", q.get("pair", ""))
    if not r:
        return 200, {"cmd": "ticker", "error": {"code": "2040", "msg": "pair not found: " + q.get("pair", "")}}
    return 200, {"cmd": "ticker", "result": {
        "buy": r["bid"], "sell": r["ask"], "last": r["last"], "high": r["high"], "low": r["low"],
        "vol": r["volume"], "percent": r["change"], "timestamp": ms(),
        "pair": r["cur"] + "_" + r["base"]}}


@route("api.binance.com", r"/api/v1/ticker/24hr")
def binance(m, q):
    r = find_joined("Binance", q.get("symbol", ""))
    if not r:
        return 400, {"code": -1121, "msg": "Invalid symbol."}
    now = ms()
    return 200, {"symbol": r["cur"] + r["base"], "priceChangePercent": r["change"],
                 "weightedAvgPrice": r["last"], "prevClosePrice": r["last"], "lastPrice": r["last"],
                 "lastQty": "1", "bidPrice": r["bid"], "bidQty": "1", "askPrice": r["ask"], "askQty": "1",
                 "openPrice": r["last"], "highPrice": r["high"], "lowPrice": r["low"],
                 "volume": r["volume"], "quoteVolume": r["volume"], "openTime": now - 86400000,
                 "closeTime": now, "firstId": 1, "lastId": 1, "count": 1}


@route("public.bitbank.cc", r"/(?P<pair>[^/]+)/ticker")
def bitbank(m, q):
    r = find_split("BitBank", m["pair"])
    if not r:
        return 200, {"success": 0, "data": {"code": 10000}}
    return 200, {"success": 1, "data": {"sell": r["ask"], "buy": r["bid"], "last": r["last"], "high": r["high"],
                                        "low": r["low"], "vol": r["volume"], "timestamp": ms()}}


@route("api.bitflyer.jp", r"/v1/ticker")
def bitflyer(m, q):
    code = q.get("product_code", "")
    r = find_split("BitFlyer", code)
    if not r:
        return 200, {"status": 400, "error_message": "Invalid product: " + code, "data": None}
    return 200, {"product_code": r["cur"] + "_" + r["base"], "timestamp": time.strftime("%Y-%m-%dT%H:%M:%S"),
                 "tick_id": ms() % 1000000, "best_bid": num(r["bid"]), "best_ask": num(r["ask"]),
                 "best_bid_size": 1, "best_ask_size": 1, "total_bid_depth": 1, "total_ask_depth": 1,
                 "ltp": num(r["last"]), "volume": num(r["volume"]), "volume_by_product": num(r["volume"])}


@route("bittrex.com", r"/api/v1\.1/public/getticker")
def bittrex(m, q):
    base, _, cur = q.get("market", "").partition("-")
    r = find("Bittrex", cur, base)
    if not r:
        return 200, {"success": False, "message": "INVALID_MARKET", "result": None}
    return 200, {"success": True, "message": "",
                 "result": {"Bid": num(r["bid"]), "Ask": num(r["ask"]), "Last": num(r["last"])}}


@route("www.btcbox.co.jp", r"/api/v1/ticker")
def btcbox(m, q):
    r = find("BtcBox", "BTC", "JPY")
    if not r:  # a JSON string, not an object: the client's parse fails
        return 200, "BTC/JPY is not in the market table"
    return 200, {"high": num(r["high"]), "low": num(r["low"]), "buy": num(r["bid"]), "sell": num(r["ask"]),
                 "last": num(r["last"]), "vol": num(r["volume"])}


@route("coincheck.com", r"/api/ticker")
def coincheck(m, q):
    r = find("CoinCheck", "BTC", "JPY")
    if not r:
        text = "BTC/JPY is not in the market table"
        return 200, {"success": False, "error": text, "status": 400, "error_message": text}
    return 200, {"last": num(r["last"]), "bid": num(r["bid"]), "ask": num(r["ask"]), "high": num(r["high"]),
                 "low": num(r["low"]), "volume": num(r["volume"]), "timestamp": int(time.time())}


@route("www.coinexchange.io", r"/api/v1/getmarkets")
def coinexchange_markets(m, q):
    return 200, {"success": "1", "request": "/api/v1/getmarkets", "message": "", "result": [
        {"MarketID": str(r["pos"]), "MarketAssetName": r["cur"], "MarketAssetCode": r["cur"],
         "MarketAssetID": str(r["pos"]), "MarketAssetType": "currency", "BaseCurrency": r["base"],
         "BaseCurrencyCode": r["base"], "BaseCurrencyID": str(r["pos"]), "Active": True}
        for r in TABLE.rows("CoinExchange")]}


@route("www.coinexchange.io", r"/api/v1/getmarketsummary")
def coinexchange_summary(m, q):
    wanted = q.get("market_id", "")
    r = next((r for r in TABLE.rows("CoinExchange") if str(r["pos"]) == wanted.strip()), None)
    if not r:
        return 200, {"success": "0", "request": "/api/v1/getmarketsummary",
                     "message": "Invalid market_id: " + wanted, "result": None}
    return 200, {"success": "1", "request": "/api/v1/getmarketsummary", "message": "", "result": {
        "MarketID": str(r["pos"]), "LastPrice": r["last"], "Change": r["change"], "HighPrice": r["high"],
        "LowPrice": r["low"], "Volume": r["volume"], "BTCVolume": r["volume"], "TradeCount": "1",
        "BidPrice": r["bid"], "AskPrice": r["ask"], "BuyOrderCount": "1", "SellOrderCount": "1"}}


def cmc_price(r, b):
    """r's currency priced in b: r's own last, else the entry CUR/b, else 1 for b == CUR, else (a plain
    stand-in value) r's last."""
    if b == r["cur"]:
        return "1"
    for x in [r] + TABLE.rows("CryptocurrencyMarketCap"):
        if x["cur"] == r["cur"] and x["base"] == b:
            return x["last"]
    return r["last"]


def cmc_item(r, convert):
    item = {"id": r["id"], "name": r.get("name", r["cur"]), "symbol": r["cur"], "rank": str(r["pos"])}
    for b in ["USD", "BTC"] + ([convert] if convert and convert not in ("USD", "BTC") else []):
        low = b.lower()
        item["price_" + low] = cmc_price(r, b)
        item["24h_volume_" + low] = r["volume"]
        item["market_cap_" + low] = r["volume"]
    item.update({"available_supply": "0", "total_supply": "0", "max_supply": None,
                 "percent_change_1h": r["change"], "percent_change_24h": r["change"],
                 "percent_change_7d": r["change"], "last_updated": str(int(time.time()))})
    return item


@route("api.coinmarketcap.com", r"/v1/ticker(?:/(?P<id>[^/]+))?")
def coinmarketcap(m, q):
    convert = q.get("convert", "").strip().upper()
    rows = TABLE.rows("CryptocurrencyMarketCap")
    if m["id"]:  # id mode: one item, preferring the entry priced in the convert currency
        rows = [r for r in rows if r["id"].lower() == m["id"].lower()]
        if not rows:
            return 404, {"error": "id not found"}
        rows = [next((r for r in rows if r["base"] == convert), rows[0])]
    return 200, [cmc_item(r, convert) for r in rows]


@route("www.cryptopia.co.nz", r"/api/GetMarket/(?P<pair>[^/]+)")
def cryptopia(m, q):
    r = find_split("Cryptopia", m["pair"])
    if not r:
        return 200, {"Success": False, "Message": "Market " + m["pair"] + " not found", "Data": None,
                     "Error": "Market " + m["pair"] + " not found"}
    last, vol = num(r["last"]), num(r["volume"])
    return 200, {"Success": True, "Message": None, "Error": None, "Data": {
        "TradePairId": r["pos"], "Label": r["cur"] + "/" + r["base"], "AskPrice": num(r["ask"]),
        "BidPrice": num(r["bid"]), "Low": num(r["low"]), "High": num(r["high"]), "Volume": vol,
        "LastPrice": last, "BuyVolume": vol, "SellVolume": vol, "Change": num(r["change"]), "Open": last,
        "Close": last, "BaseVolume": vol, "BuyBaseVolume": vol, "SellBaseVolume": vol}}


def cur_base_numbers(exchange):
    """Fisco and Zaif: /ticker/cur_base, numbers, {"error": "unsupported currency_pair"}."""
    def answer(m, q):
        r = find_split(exchange, m["pair"])
        if not r:
            return 200, {"error": "unsupported currency_pair"}
        return 200, {"last": num(r["last"]), "high": num(r["high"]), "low": num(r["low"]), "vwap": num(r["last"]),
                     "volume": num(r["volume"]), "bid": num(r["bid"]), "ask": num(r["ask"])}
    return answer


route("api.fcce.jp", r"/api/1/ticker/(?P<pair>[^/]+)")(cur_base_numbers("Fisco"))
route("api.zaif.jp", r"/api/1/ticker/(?P<pair>[^/]+)")(cur_base_numbers("Zaif"))


def poloniex_item(r):
    return {"id": r["pos"], "last": r["last"], "lowestAsk": r["ask"], "highestBid": r["bid"],
            "percentChange": r["change"], "baseVolume": r["volume"], "quoteVolume": r["volume"],
            "isFrozen": "0", "high24hr": r["high"], "low24hr": r["low"]}


@route("mercatox.com", r"/public/json24")
def mercatox(m, q):
    rows = TABLE.rows("Mercatox")
    pairs = {r["cur"] + "_" + r["base"]: dict(poloniex_item(r), id=str(r["pos"])) for r in rows}
    volume = sum(Decimal(r["volume"]) for r in rows if isinstance(num(r["volume"]), Num))
    return 200, {"pairs": pairs, "24volume": str(volume)}


@route("poloniex.com", r"/public")
def poloniex(m, q):
    if q.get("command") != "returnTicker":
        return 200, {"error": "Invalid command."}
    return 200, {r["base"] + "_" + r["cur"]: poloniex_item(r) for r in TABLE.rows("Poloniex")}


@route("api.aex.com", r"/ticker\.php")
def aexcom(m, q):
    r = find("AexCom", q.get("c", ""), q.get("mk_type", ""))
    if not r:
        return 200, Text("invalid_trade_coin")
    return 200, {"ticker": {"high": num(r["high"]), "low": num(r["low"]), "last": num(r["last"]),
                            "vol": num(r["volume"]), "buy": num(r["bid"]), "sell": num(r["ask"]),
                            "range": num(r["change"])}}


@route("api.coinegg.com", r"/api/v1/ticker/region/(?P<base>[^/]+)")
def coinegg(m, q):
    r = find("CoinEgg", q.get("coin", ""), m["base"])
    if not r:
        return 200, {"result": False, "code": "102"}
    return 200, {"high": r["high"], "low": r["low"], "buy": r["bid"], "sell": r["ask"], "last": r["last"],
                 "vol": r["volume"]}


@route("data.gateio.io", r"/api2/1/ticker/(?P<pair>[^/]+)")
def gateio(m, q):
    r = find_split("GateIo", m["pair"])
    if not r:
        return 200, {"result": "false", "code": 7, "message": "Error: invalid currency pair " + m["pair"]}
    return 200, {"result": "true", "last": r["last"], "lowestAsk": r["ask"], "highestBid": r["bid"],
                 "percentChange": r["change"], "baseVolume": r["volume"], "quoteVolume": r["volume"],
                 "high24hr": r["high"], "low24hr": r["low"]}


@route("api.hitbtc.com", r"/api/2/public/ticker/(?P<symbol>[^/]+)")
def hitbtc(m, q):
    r = find_joined("HitBTC", m["symbol"])
    if not r:
        return 400, {"error": {"code": 2001, "message": "Symbol not found",
                               "description": "Try get /api/2/public/symbol, to get list of all available symbols."}}
    return 200, {"ask": r["ask"], "bid": r["bid"], "last": r["last"], "open": r["last"], "low": r["low"],
                 "high": r["high"], "volume": r["volume"], "volumeQuote": r["volume"],
                 "timestamp": time.strftime("%Y-%m-%dT%H:%M:%S.000Z", time.gmtime()),
                 "symbol": r["cur"] + r["base"]}


@route("api.huobi.pro", r"/market/detail/merged")
def houbi(m, q):
    symbol = q.get("symbol", "")
    r = find_joined("Houbi", symbol)
    if not r:
        return 200, {"status": "error", "err-code": "invalid-parameter", "err-msg": "invalid symbol",
                     "ts": ms()}
    now, last, vol = ms(), num(r["last"]), num(r["volume"])
    return 200, {"status": "ok", "ch": "market." + symbol.lower() + ".detail.merged", "ts": now, "tick": {
        "id": now // 1000, "close": last, "open": last, "high": num(r["high"]), "low": num(r["low"]),
        "amount": vol, "vol": vol, "count": 1, "version": now // 1000,
        "bid": [num(r["bid"]), 1], "ask": [num(r["ask"]), 1]}}


def kraken_key(r):
    both3 = len(r["cur"]) == 3 and len(r["base"]) == 3
    return "X" + r["cur"] + "Z" + r["base"] if both3 else r["cur"] + r["base"]


@route("api.kraken.com", r"/0/public/Ticker")
def kraken(m, q):
    r = find_joined("Kraken", q.get("pair", ""))
    if not r:
        return 200, {"error": ["EQuery:Unknown asset pair"]}
    last, vol = r["last"], r["volume"]
    return 200, {"error": [], "result": {kraken_key(r): {
        "a": [r["ask"], "1", "1.000"], "b": [r["bid"], "1", "1.000"], "c": [last, "1.000"],
        "v": [vol, vol], "p": [last, last], "t": [1, 1], "l": [r["low"], r["low"]],
        "h": [r["high"], r["high"]], "o": last}}}


@route("api.quoine.com", r"/products/code/CASH/(?P<symbol>[^/]+)")
def quoinex(m, q):
    r = find_joined("QuoinEx", m["symbol"])
    if not r:
        return 404, {"message": "Product " + m["symbol"] + " not found"}
    return 200, {"id": r["pos"], "product_type": "CurrencyPair", "code": "CASH",
                 "currency_pair_code": r["cur"] + r["base"], "base_currency": r["cur"],
                 "quoted_currency": r["base"], "market_ask": r["ask"], "market_bid": r["bid"],
                 "last_traded_price": r["last"], "high_market_ask": r["high"], "low_market_bid": r["low"],
                 "volume_24h": r["volume"], "last_price_24h": r["last"]}


@route("app.stocks.exchange", r"/api2/ticker")
def stocksexchange(m, q):
    now = int(time.time())
    return 200, [{"min_order_amount": "0.00000010", "ask": r["ask"], "bid": r["bid"], "last": r["last"],
                  "lastDayAgo": r["last"], "vol": r["volume"], "spread": "0", "buy_fee_percent": "0",
                  "sell_fee_percent": "0", "market_name": r["cur"] + "_" + r["base"],
                  "updated_time": now, "server_time": now} for r in TABLE.rows("StocksExchange")]


@route("tradesatoshi.com", r"/api/public/getticker")
def tradesatoshi(m, q):
    r = find_split("TradeSatoshi", q.get("market", ""))
    if not r:
        return 200, {"success": False, "message": "Market not found", "result": None}
    return 200, {"success": True, "message": None, "result": {
        "bid": num(r["bid"]), "ask": num(r["ask"]), "last": num(r["last"]), "market": r["cur"] + "_" + r["base"]}}


@route("api.zb.com", r"/data/v1/ticker")
def zbcom(m, q):
    r = find_split("ZBcom", q.get("market", ""))
    if not r:
        return 200, {"error": "market not found: " + q.get("market", "")}
    return 200, {"date": str(ms()), "ticker": {"vol": r["volume"], "last": r["last"], "sell": r["ask"],
                                               "buy": r["bid"], "high": r["high"], "low": r["low"]}}


# ---------------------------------------------------------------- server

class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_GET(self):
        parts = urlsplit(self.path)
        host, _, path = unquote(re.sub("/+", "/", parts.path)).lstrip("/").partition("/")
        query = {k: v[0] for k, v in parse_qs(parts.query, keep_blank_values=True).items()}
        status, body, ctype = 404, "no stand-in for %s/%s\n" % (host, path), "text/plain"
        for route_host, pattern, answer in ROUTES:
            m = pattern.match("/" + path)
            if m and route_host == host.lower():
                status, data = answer(m, query)
                body, ctype = (data, "text/plain") if isinstance(data, Text) else (encode(data), "application/json")
                break
        raw = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", ctype + "; charset=utf-8")
        self.send_header("Content-Length", str(len(raw)))
        self.end_headers()
        self.wfile.write(raw)

    def log_message(self, *args):
        pass


def main():
    global TABLE
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8765)
    parser.add_argument("markets", help="market table (JSON)")
    args = parser.parse_args()
    TABLE = Table(args.markets)
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.daemon_threads = True
    print("exchange stub on http://127.0.0.1:%d" % server.server_address[1], flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
